/*
 * Escape handling: "levelSelection2" and "options" return to "menu", "menu" quits, and any other
 * scene goes back to "levelSelection2".
 */
using UnityEngine;

public class backToSelect : MonoBehaviour {
	private string level;

	// Use this for initialization
	void Start () {
		level = Application.loadedLevelName;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) { 
			if(level.Equals("levelSelection2") || level.Equals("options"))
				Application.LoadLevel ("menu");
			else if (level.Equals("menu"))
				Application.Quit();
				else
				Application.LoadLevel ("levelSelection2");
		}
	
	}
}
