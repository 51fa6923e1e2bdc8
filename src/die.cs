/*
 * Kills the player on contact by reloading the current scene by name, and clears "levelShow" so
 * the reloaded level hides its level number display.
 */
using UnityEngine;

public class die : MonoBehaviour {

	string level;
	float x, y;
	float xx, yy;
	// Use this for initialization

	void Start () {

		x=GameObject.Find("player").transform.position.x;
		y=GameObject.Find("player").transform.position.y;
		level=Application.loadedLevelName;
		xx = transform.position.x;
		yy = transform.position.y;
		
		// Resets the "die" flag to 0 each time the scene starts.
		PlayerPrefs.SetInt("die", 0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			if(Application.platform != RuntimePlatform.Android)
			{
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
				}
			}

			
			Application.LoadLevel(level);
			// This write still runs in the same call, before the reloaded scene's scripts start.
			PlayerPrefs.SetInt("levelShow",0);
		}
	}
}
