/*
 * Clicking this object erases every saved PlayerPrefs key, then loads the NewIntroTest scene.
 */
using UnityEngine;

public class delete : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 void OnMouseDown () {

		PlayerPrefs.DeleteAll();
		Application.LoadLevel("NewIntroTest");
		
		
	}
}
