/*
 * A click stores "buttons" as the control scheme. In "introControls2" it also marks the intro as
 * seen and loads level "0".
 */
using UnityEngine;

public class buttonsIntro : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		PlayerPrefs.SetString ("control", "buttons");
		if (Application.loadedLevelName.Equals ("introControls2")) {
						PlayerPrefs.SetInt ("intro", 1);
						Application.LoadLevel ("0");
				}
		
	}
}
