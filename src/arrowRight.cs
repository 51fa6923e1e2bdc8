/*
 * Right arrow on level selection, sharing the "add" index with arrowLeft. Start resets the index
 * to 1001. Each frame, Update lights the halo among Halo1–Halo3 that matches indices 1001–1003. A
 * click increments the index and runs the same camera move and fade sequence as the left arrow.
 */
using UnityEngine;

public class arrowRight : MonoBehaviour {
	private int started;
	private int frames;
	private int add;
	private float loc;
	public float moveSpeed=1f;
	// Use this for initialization
	void Start () {
		// This runs on each scene load, so selection opens at the entry named "1001".
		PlayerPrefs.SetInt ("add", 1001);
		moveSpeed = 0;
	}
	
	// Update is called once per frame
	void Update () {
		int index = PlayerPrefs.GetInt ("add");
			// Indices outside 1001–1003 leave the halos as they were.
			if (index == 1001) {
				(GameObject.Find ("Halo3").GetComponent ("Halo") as Behaviour).enabled = false;
				(GameObject.Find ("Halo2").GetComponent ("Halo") as Behaviour).enabled = false;
				(GameObject.Find ("Halo1").GetComponent ("Halo") as Behaviour).enabled = true;
			}
			if (index == 1002) {
				(GameObject.Find ("Halo3").GetComponent ("Halo") as Behaviour).enabled = false;
				(GameObject.Find ("Halo1").GetComponent ("Halo") as Behaviour).enabled = false;
				(GameObject.Find ("Halo2").GetComponent ("Halo") as Behaviour).enabled = true;
			}
			if (index == 1003) {
				(GameObject.Find ("Halo1").GetComponent ("Halo") as Behaviour).enabled = false;
				(GameObject.Find ("Halo2").GetComponent ("Halo") as Behaviour).enabled = false;
				(GameObject.Find ("Halo3").GetComponent ("Halo") as Behaviour).enabled = true;
			}

			add = PlayerPrefs.GetInt ("add");
			string addString = add.ToString ();
			// Objects named after each index, such as "1002", mark where the camera goes.
			loc = GameObject.Find (addString).transform.position.x;
		if (started == 1) {
			frames = frames + 1;
			// The camera moves at frame 20 while fader2 is running, then SceneFadeInOut replaces
			// it at frame 30.
			if (frames == 20) {
				
				GameObject.Find ("Main Camera").transform.position = new Vector3 (loc, 0, -10);
			}
			if (frames < 30) {
			} else if (frames >= 30 && frames <= 31) {
				GameObject.Find ("fader2").GetComponent<SceneFadeInOut> ().enabled = true;
				GameObject.Find ("fader2").GetComponent<fader2> ().enabled = false; 
			} else {
								started = 0;
								frames = 0;
								moveSpeed = 0;
						}
	
				
		}


	
	}
	
	void OnMouseDown(){
		PlayerPrefs.SetInt("add", PlayerPrefs.GetInt("add")+1);
		GameObject.Find ("fader2").GetComponent<fader2> ().enabled = true; 
		started = 1;
		frames = 0;
		moveSpeed = 4;
	}
}
