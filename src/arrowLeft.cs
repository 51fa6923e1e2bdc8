/*
 * Left arrow on level selection. A click decrements the shared "add" index and enables fader2. At
 * frame 20 the main camera jumps to the x of the object named by the index, at frames 30–31
 * SceneFadeInOut takes over, and after that the counters reset. The menu loads whenever the camera
 * sits at x -19 or less.
 */
using UnityEngine;

public class arrowLeft : MonoBehaviour {
	public float moveSpeed=1f;
	private int started;
	private int frames;
	private int add;

	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
		moveSpeed = 0;
	}
	
	// Update is called once per frame
	void Update () {
		add = PlayerPrefs.GetInt ("add");
		string addString = add.ToString ();
		float loc;
		// An object must be named after the current index, such as "1000", or Find returns null
		// and this line throws.
		loc = GameObject.Find(addString).transform.position.x;
		if (started == 1) {
			frames = frames + 1;
			if (frames == 20) {
				GameObject.Find ("Main Camera").transform.position = new Vector3 (loc, 0, -10);
			}
			if (frames < 30) {
			} else if (frames >= 30 && frames <= 31) {
				GameObject.Find ("fader2").GetComponent<SceneFadeInOut> ().enabled = true;
				GameObject.Find ("fader2").GetComponent<fader2> ().enabled = false; }
						else {
							started = 0;
							frames = 0;
							moveSpeed = 0;

						}
				
				
		}
		if (GameObject.Find ("Main Camera").transform.position.x <= -19.0)
			Application.LoadLevel ("menu");
	
	}

	void OnMouseDown(){
		GameObject.Find ("fader2").GetComponent<fader2> ().enabled = true; 
		PlayerPrefs.SetInt("add", PlayerPrefs.GetInt("add")-1);
		started = 1;
		frames = 0;
		moveSpeed = 4;
	}
}
