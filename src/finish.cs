/*
 * Ends a level when the player reaches this trigger. Start parses the numeric scene name into the
 * next two level numbers and hides fader2. On entry the trigger saves progress, hides and freezes
 * the player and the on-screen controls, and sets started; from then Update parks the player off-screen
 * each frame, adds the elapsed time to seconds, enables fader2 at 5 seconds and loads the next level at
 * 6.
 */
using UnityEngine;

public class finish : MonoBehaviour {

	int started;
	float seconds;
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
		
		// int.Parse throws if the scene name is not an integer, so this script works only in
		// scenes named by number; scene "3" gives nextLevel "4" and afterNextLevel "5".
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

		seconds+= Time.deltaTime;

		GameObject.Find ("player").GetComponent<move>().enabled=false;
		// From 5 seconds on fader2 darkens the screen, giving it one second before the load.
		if(seconds>=5)
		{
			PlayerPrefs.SetInt("pulse",0);
			GameObject.Find ("fader2").GetComponent<fader2>().enabled=true;
			GameObject.Find ("fader2").GetComponent<GUITexture>().enabled=true;
		}
		
		if(seconds>=(6))
		{
		Application.LoadLevel(nextLevel);
		}}
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			
			PlayerPrefs.SetInt("start1",1);
			// lastLevel moves forward to the next level only while the level after it is not yet
			// unlocked, so replaying an early level does not pull it back.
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
			GameObject.Find ("pause6").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("restart2").GetComponent<Collider>().enabled=false;
			GameObject.Find ("pause6").GetComponent<Collider>().enabled=false;
			GameObject.Find ("backarrow").GetComponent<Collider>().enabled=false;

			GameObject.Find ("number").transform.position = new Vector3(0,10,0);
			// Stores 1 under the next level's number, the kind of key color2 and color3 look up by
			// object name.
			PlayerPrefs.SetInt(nextLevel,1);
			GameObject.Find ("fade").GetComponent<Renderer>().enabled=true;
			PlayerPrefs.SetInt("pause",2);
			GameObject.Find ("left").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("right").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("up").GetComponent<Renderer>().enabled=false;
			// Setting started begins the timed exit in Update.
			started=1;
			PlayerPrefs.SetInt("pulse",1);
			 
			GameObject.Find ("black").GetComponent<Renderer>().enabled=true;
			foreach(var P in GameObject.Find ("player").GetComponents<PolygonCollider2D>())
			P.enabled = false;

		

		}

	}



}
