/*
 * Shades this object by the PlayerPrefs int saved under its own name: opaque black for 1, faint
 * (alpha 80) otherwise.
 */
using UnityEngine;

public class color3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		string name = this.gameObject.name;
		int unlocked;
		unlocked = PlayerPrefs.GetInt(name);
		// A missing key reads as 0, giving the faint shade.
		if(unlocked==1)
		{
			this.gameObject.GetComponent<Renderer>().material.color = new Color32(0, 0, 0,255);
		}
		else
		{
			this.gameObject.GetComponent<Renderer>().material.color = new Color32(0, 0, 0,80);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
