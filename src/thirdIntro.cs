/*
 * Start switches off fader2's script and texture; when the Player-tagged object enters this
 * trigger, the player's renderer is hidden and a frame count begins, turning fader2 back on at 120
 * and loading scene 998 at 160.
 */
using UnityEngine;

public class thirdIntro : MonoBehaviour {
	int x;
	int xx;
	
	// Use this for initialization
	void Start () {
		GameObject.Find("fader2").GetComponent<fader2>().enabled=false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled=false;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// x is a latch set by the trigger, and xx counts frames, so the delay depends on frame
		// rate.
		if(x==1){
			xx=xx+1;
			Debug.Log ("second 1");
			Debug.Log (xx);
			if(xx==120){
				GameObject.Find("fader2").GetComponent<fader2>().enabled=true;
				GameObject.Find("fader2").GetComponent<GUITexture>().enabled=true;
				Debug.Log ("120s");
				}
			
			if(xx==160){
				Debug.Log ("160");
				Application.LoadLevel("998");
				
			}
		}
	}
	public void OnTriggerEnter2D(Collider2D other) {
		if(other.gameObject.tag=="Player"){
			Debug.Log ("1");
			GameObject.Find("player").GetComponent<Renderer>().enabled=false;
			x=1;
			
			
		}
		
	}
}
