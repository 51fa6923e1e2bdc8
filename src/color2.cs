/*
 * Shades this object by the PlayerPrefs int saved under its own name: opaque black for 1, faint
 * (alpha 60) otherwise; it also sets "levelShow" to 1.
 */
using UnityEngine;

public class color2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt("levelShow",1);
		string name = this.gameObject.name;
		int unlocked;
		unlocked = PlayerPrefs.GetInt(name);
		// A missing key reads as 0, so unsaved names get the faint colour.
		if(unlocked==1)
		{
			this.gameObject.GetComponent<Renderer>().material.color = new Color32(0, 0, 0,255);
		}
		else
		{
			this.gameObject.GetComponent<Renderer>().material.color = new Color32(0, 0, 0,60);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
