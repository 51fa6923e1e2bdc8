/*
 * Start switches off fader2's script and texture; when the Player-tagged object enters this
 * trigger, the player's renderer is hidden and a frame count begins, turning fader2 back on at 120
 * and loading scene 998 at 160.
 */
using UnityEngine;

public class thirdIntro : MonoBehaviour {
	int started;
	int frames;
	
	// Use this for initialization
	void Start () {
		GameObject.Find("fader2").GetComponent<fader2>().enabled=false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled=false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// started is a latch set by the trigger, and frames counts them, so the delay depends on frame
		// rate.
		if(started==1){
			frames=frames+1;
			Debug.Log ("second 1");
			Debug.Log (frames);
			if(frames==120){
				GameObject.Find("fader2").GetComponent<fader2>().enabled=true;
				GameObject.Find("fader2").GetComponent<GUITexture>().enabled=true;
				Debug.Log ("120s");
				}
			
			if(frames==160){
				Debug.Log ("160");
				Application.LoadLevel("998");
				
			}
		}
	}
	public void OnTriggerEnter2D(Collider2D other) {
		if(other.gameObject.tag=="Player"){
			Debug.Log ("1");
			GameObject.Find("player").GetComponent<Renderer>().enabled=false;
			started=1;
			
			
		}
		
	}
}
