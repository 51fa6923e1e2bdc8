/*
 * Level-select button: a click starts the fade only when the PlayerPrefs key named after this
 * object is 1, and that same name is the scene loaded.
 */
using UnityEngine;

public class level : MonoBehaviour {

	private Ray myRay;
	private int started;
	private int frames;
	private string name;
	RaycastHit rayHit = new RaycastHit();

	
	void Start () {
		
		Time.timeScale = 1f;
		GameObject.Find("fader2").GetComponent<fader2>().enabled = false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = false; 
	}
	
	void Update () {
		
		if(started == 1)
		{
			frames++;
			// Counts Update frames, not seconds, before loading.
			if(frames == 65)
			{
				Application.LoadLevel(name);
			}
			
		}
		
	}
	
	public void OnMouseDown()
	{
		name = gameObject.name;

		if(PlayerPrefs.GetInt(name) == 1)
		{
			GameObject.Find("fader2").GetComponent<fader2>().enabled = true;
			GameObject.Find("fader2").GetComponent<GUITexture>().enabled = true;
			started = 1;
		}
	}
}
