/*
 * Start sets lastLevel to "0"; once this object rises above y 24 it stores touch controls, marks
 * the intro done and loads scene "0".
 */
using UnityEngine;

public class introTransition : MonoBehaviour {

	// Use this for initialization
	void Start () {
		PlayerPrefs.SetString("lastLevel","0");
	}
	
	// Update is called once per frame
	void Update () {
	
		if(this.gameObject.transform.position.y>24)
		{
			PlayerPrefs.SetString("control","touch");
			PlayerPrefs.SetInt("intro",1);
			Application.LoadLevel("0");
			
			
		}
	}
}
