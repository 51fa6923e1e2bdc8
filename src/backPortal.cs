/*
 * Portal back to the previous level. On player entry it freezes the player, hides the buttons and
 * shows the "fade" and "black" overlays. Update then counts frames, enabling fader2 from frame 50
 * and loading the scene whose number is one lower at frame 150.
 */
using UnityEngine;

public class backPortal : MonoBehaviour {
	
	private int started;
	private int frames;
	private string level;
	private int levelNumber;
	private int previousNumber;
	private string previousLevel;
	private float moveSpeed = 5f;
	private float size1 = 10.1f;
	private float size2 = 3.81f;
	
	
	// Use this for initialization
	void Start () {
		// Scene names are numbers, so "5" leads back to "4"; a name that isn't a number makes
		// int.Parse throw.
		level = Application.loadedLevelName;
		levelNumber = int.Parse(level);
		previousNumber = levelNumber-1;
		previousLevel = previousNumber.ToString();
		GameObject.Find ("fader2").GetComponent<fader2> ().enabled = false; 
		GameObject.Find ("fader2").GetComponent<GUITexture> ().enabled = false; 
	}
	
	// Update is called once per frame
	void Update () {
		// While started is 1, the player's move, halo and collider are disabled again every frame.
		if (started == 1) {
			GameObject.Find ("player").GetComponent<move> ().enabled = false;
			(GameObject.Find ("player").GetComponent("Halo") as Behaviour).enabled = false;
			GameObject.Find ("player").GetComponent<Collider2D>().enabled = false;
			
			frames = frames + 1;
			if (frames >= 50){
				GameObject.Find ("player").GetComponent<move> ().enabled = false;			
				GameObject.Find ("fader2").GetComponent<fader2> ().enabled = true; 
				GameObject.Find ("fader2").GetComponent<GUITexture> ().enabled = true; 
			}
			if (frames >= 150){
				Application.LoadLevel(previousLevel);
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Player") {
			
			GameObject.Find ("player").GetComponent<move> ().enabled = false;
			
			// Zero gravity and zero velocity together leave the player hanging in place at the
			// portal.
			GameObject.Find ("player").GetComponent<Rigidbody2D> ().gravityScale = 0;
			GameObject.Find ("player").GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
			GameObject.Find ("player").GetComponent<Collider2D> ().enabled = false;
			
			GameObject.Find ("fade").GetComponent<Renderer> ().enabled = true;
			PlayerPrefs.SetInt ("pause", 2);
			GameObject.Find ("left").GetComponent<Renderer> ().enabled = false;
			GameObject.Find ("right").GetComponent<Renderer> ().enabled = false;
			GameObject.Find ("up").GetComponent<Renderer> ().enabled = false;
			started = 1;
			GameObject.Find ("black").GetComponent<Renderer> ().enabled = true;
			// The Collider2D call above reaches just one collider, so every PolygonCollider2D on
			// the player is turned off too.
			foreach(PolygonCollider2D i in GameObject.Find("player").GetComponents<PolygonCollider2D>()){
				i.enabled=false;
			}

			
		}
		
	}
}
