/*
 * Closes an intro scene: Start stores "touch" as the control choice and hides fader2; when the
 * player enters the trigger it is hidden, a frame counter starts, fader2 is enabled at frame 100
 * and introControls loads at frame 130.
 */
using UnityEngine;

public class fourthIntro : MonoBehaviour {
	int x;
	int xx;
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetString("control","touch");
	
		GameObject.Find ("fader2").GetComponent<fader2>().enabled=false;
		GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(x==1)
		{

			GameObject.Find ("player").GetComponent<Renderer>().enabled=false;
			xx++;
			// Equality checks fire once each as xx passes 100 and 130.
			if(xx==100)
			{
				GameObject.Find ("fader2").GetComponent<fader2>().enabled=true;
				GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=true;
			}
			if(xx==130)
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
			x=1;
			
		}
		
	}
	
}
