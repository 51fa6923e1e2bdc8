/*
 * Splash timer that counts frames. Start hides the fader2 fade, and Update re-enables it after 100
 * frames. Once more than 200 frames pass, so the fade has run as long as the wait before it,
 * Update loads "menu" if "intro" is 1, otherwise "NewIntroTest".
 */
using UnityEngine;

public class PrilatorTimer : MonoBehaviour {

private int frames;

	// Use this for initialization
	void Start () {
		GameObject.Find ("fader2").GetComponent<fader2> ().enabled = false; 
		GameObject.Find ("fader2").GetComponent<GUITexture> ().enabled = false; 

	}
	
	// Update is called once per frame
	void Update () {
		frames = frames + 1;
				if (frames > 100) {
						GameObject.Find ("fader2").GetComponent<fader2> ().enabled = true; 
						GameObject.Find ("fader2").GetComponent<GUITexture> ().enabled = true; 
		
				}
		if (frames > 200) {
			// buttonsIntro sets "intro" to 1 after the control choice, so later launches skip the
			// intro scene.
			if (PlayerPrefs.GetInt("intro") == 1) {
				Application.LoadLevel ("menu");
			}
			else
				Application.LoadLevel ("NewIntroTest");
				}
	}
}
