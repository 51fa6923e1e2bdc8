/*
 * Acts as the "touch" option on a control-choice screen: each frame it highlights itself or the
 * object named "buttons" according to the saved "control" string, and clicking it stores "touch".
 */
using UnityEngine;

public class controlsIntro : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(PlayerPrefs.GetString("control").Equals("touch"))
		{
			Debug.Log("touch");
			this.gameObject.GetComponent<Renderer>().material.color = new Color32(0, 0, 0,255);
			GameObject.Find("buttons").GetComponent<Renderer>().material.color = new Color32(0, 0, 0,60);
		}
		else if(PlayerPrefs.GetString("control").Equals("buttons"))
		{
			Debug.Log("buttons");
			this.gameObject.GetComponent<Renderer>().material.color = new Color32(0, 0, 0,60);
			GameObject.Find("buttons").GetComponent<Renderer>().material.color = new Color32(0, 0, 0,255);
		}
	}

 void OnMouseDown () {

		Debug.Log("touch");
		PlayerPrefs.SetString("control","touch");

		// Only in the introControls2 scene does the choice also mark the intro done and load scene
		// "0"; elsewhere it is just saved.
		if(Application.loadedLevelName.Equals("introControls2"))
		{
			PlayerPrefs.SetInt("intro",1);
			Application.LoadLevel("0");
		}
		
		
    }
}
