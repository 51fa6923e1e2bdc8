/*
 * Ends a level when the player touches this trigger. Start derives the next two level numbers from
 * the numeric scene name and hides fader2; the trigger saves progress, hides and freezes the
 * player and some on-screen items, and sets started. From then Update counts frames, keeps the
 * player parked off-screen, enables fader2 from frame 170 and loads the next level from frame 230.
 */
using UnityEngine;

public class finishBackup : MonoBehaviour {

	int started;
	int frames;
	string level;
	int levelNumber; 
	int nextNumber;
	int afterNextNumber;
	string nextLevel,afterNextLevel;
	float moveSpeed=5;
	float size1=10.1f;
	float size2=3.81f;
	// Use this for initialization

	void Start () {
		level=Application.loadedLevelName;
		
		// Throws if the scene name is not an integer; scene "7" gives nextLevel "8" and afterNextLevel "9".
		levelNumber = int.Parse(level);
		nextNumber = levelNumber+1;
		afterNextNumber = nextNumber+1;
		nextLevel = nextNumber.ToString();
		afterNextLevel = afterNextNumber.ToString();

		GameObject.Find ("fader2").GetComponent<fader2>().enabled=false;
		GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=false;
		PlayerPrefs.SetInt("pulse",0);
	}
	
	// Update is called once per frame
	
	
	void Update () {
		
		if(started==1)
		{
			GameObject.Find ("player").GetComponent<move>().enabled=false;
			(GameObject.Find ("player").GetComponent("Halo") as Behaviour).enabled=false;
			GameObject.Find ("player").GetComponent<Collider2D>().enabled=false;
			GameObject.Find ("player").transform.position = new Vector3(1.515936f,30,0);
			
			
			
			
			// A frame count, not time, so the delay stretches at low frame rates; at 60 fps 230
			// frames is about 3.8 seconds.
			frames+=1;

			if(frames>=50)
			{
				GameObject.Find ("player").GetComponent<move>().enabled=false;
			
			}
			if(frames>=(170))
			{
				GameObject.Find ("player").GetComponent<move>().enabled=false;
				PlayerPrefs.SetInt("pulse",0);
				GameObject.Find ("fader2").GetComponent<fader2>().enabled=true;
				GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=true;
			}
			
			if(frames>=(230))
			{
				
				Application.LoadLevel(nextLevel);
			}
		}
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			// lastLevel advances only while the level after next is still locked, so replaying
			// earlier levels does not move it back.
			if(PlayerPrefs.GetInt(afterNextLevel)!= 1)
			{
				PlayerPrefs.SetString("lastLevel",nextLevel);
			}
			PlayerPrefs.SetInt("levelShow",1);	
			GameObject.Find ("player").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("player").GetComponent<move>().enabled=false;
			GameObject.Find ("player").GetComponent<Rigidbody2D>().gravityScale=0f;
			GameObject.Find ("player").GetComponent<Rigidbody2D>().velocity=new Vector2(0,0);
			
			GameObject.Find ("player").GetComponent<Collider2D>().enabled=false;
			
			GameObject.Find ("restart2").GetComponent<Renderer>().enabled=false;
			
			GameObject.Find ("number").transform.position = new Vector3(0,10,0);
			// Unlocks the next level by storing 1 under its number.
			PlayerPrefs.SetInt(nextLevel,1);
			GameObject.Find ("fade").GetComponent<Renderer>().enabled=true;
			PlayerPrefs.SetInt("pause",2);
			GameObject.Find ("left").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("right").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("up").GetComponent<Renderer>().enabled=false;
			started=1;
			PlayerPrefs.SetInt("pulse",1);
			
			GameObject.Find ("black").GetComponent<Renderer>().enabled=true;
			foreach(var P in GameObject.Find ("player").GetComponents<PolygonCollider2D>())
				P.enabled = false;
			
			
			
		}
		
	}
	
	
	
}
