/*
 * Sets the PlayerPrefs int "colJump" to 1 on each physics step this trigger overlaps a ground-like
 * object, and to 0 when one leaves, so the flag reports contact.
 */
using UnityEngine;

public class colJump : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerStay2D (Collider2D other)
	{
		// Matching is by the "line" tag or by name substring, so any object whose name merely
		// contains one of these words also counts as ground.
		if (other.gameObject.name.Contains ("line") || other.gameObject.name.Contains ("corner") || other.gameObject.tag == "line" || other.gameObject.name.Contains ("cover") || other.gameObject.name.Contains ("gear") || other.gameObject.name.Contains ("box") || other.gameObject.name.Contains ("platform")) 
		{
			PlayerPrefs.SetInt("colJump",1);
		}
	}
	public void OnTriggerExit2D (Collider2D other)
	{	if (other.gameObject.name.Contains ("line") || other.gameObject.name.Contains ("corner") || other.gameObject.tag == "line" || other.gameObject.name.Contains ("cover") || other.gameObject.name.Contains ("gear") || other.gameObject.name.Contains ("box") || other.gameObject.name.Contains ("platform")) 
		{
			PlayerPrefs.SetInt("colJump",0);
		}
	}
}
