/*
 * Closes an intro scene: Start stores "touch" as the control choice and hides fader2; when the
 * player enters the trigger it is hidden, a frame counter starts, fader2 is enabled at frame 100
 * and introControls loads at frame 130.
 */
using UnityEngine;

public class fourthIntro : MonoBehaviour {
	int started;
	int frames;
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetString("control","touch");
	
		GameObject.Find ("fader2").GetComponent<fader2>().enabled=false;
		GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(started==1)
		{

			GameObject.Find ("player").GetComponent<Renderer>().enabled=false;
			frames++;
			// Equality checks fire once each as frames passes 100 and 130.
			if(frames==100)
			{
				GameObject.Find ("fader2").GetComponent<fader2>().enabled=true;
				GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=true;
			}
			if(frames==130)
			{
				Application.LoadLevel("introControls");
			}
			
		}
	}
	
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{

			GameObject.Find ("player").GetComponent<Renderer>().enabled=false;
			started=1;
			
		}
		
	}
	
}
