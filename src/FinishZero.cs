/*
 * Level finish trigger. When the player enters, it hides and freezes the player, hides the
 * on-screen buttons, shows the "fade" and "black" overlays, and sets started so Update starts counting
 * frames. At frame 170 it turns on the fader2 fade, and at 230 it loads "menu". The "pulse"
 * preference is 1 from entry until frame 170 and is cleared again at start.
 */
using UnityEngine;

public class FinishZero : MonoBehaviour {
	
	private int started;
	private int frames;
	private string level;
	private int levelNumber;
	private int nextNumber;
	private int afterNextNumber;
	private string nextLevel;
	private string afterNextLevel;
	private float moveSpeed = 5f;
	private float size1 = 10.1f;
	private float size2 = 3.81f;

	
	// Use this for initialization
	void Start () {
		// The scene name must be a whole number or int.Parse throws. For scene "4", nextLevel becomes
		// "5" and afterNextLevel becomes "6".
		level = Application.loadedLevelName;
		levelNumber = int.Parse(level);
		nextNumber = levelNumber+1;
		afterNextNumber = nextNumber+1;
		nextLevel = nextNumber.ToString();
		afterNextLevel = afterNextNumber.ToString();
		// fader2 stays off until the exit sequence, so no fade plays when the level opens.
		GameObject.Find ("fader2").GetComponent<fader2> ().enabled = false; 
		GameObject.Find ("fader2").GetComponent<GUITexture> ().enabled = false; 
				PlayerPrefs.SetInt ("pulse", 0);
	}
	
	// Update is called once per frame
	void Update () {
		// Only the trigger sets started, and frames counts rendered frames, so the frame rate decides how
		// long the exit takes.
		if (started == 1) {
						GameObject.Find ("player").GetComponent<move> ().enabled = false;
						(GameObject.Find ("player").GetComponent("Halo") as Behaviour).enabled = false;
						GameObject.Find ("player").GetComponent<Collider2D>().enabled = false;
			
						frames = frames + 1;
						if (frames >= 50){
							GameObject.Find ("player").GetComponent<move> ().enabled = false;			
						}
			if (frames >= 170){
				GameObject.Find ("player").GetComponent<move>().enabled = false;
				PlayerPrefs.SetInt ("pulse", 0);
				GameObject.Find ("fader2").GetComponent<fader2> ().enabled = true; 
				GameObject.Find ("fader2").GetComponent<GUITexture> ().enabled = true; 
			}
			
						if (frames>=230){
							Application.LoadLevel("menu");	
						}
				}
	}

	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Player") {

			GameObject.Find("player").GetComponent<Renderer>().enabled = false;
				GameObject.Find ("player").GetComponent<move> ().enabled = false;
				GameObject.Find ("player").GetComponent<Rigidbody2D> ().gravityScale = 0;
				GameObject.Find ("player").GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, 0);
				GameObject.Find ("player").GetComponent<Collider2D> ().enabled = false;
				GameObject.Find ("restart2").GetComponent<Renderer> ().enabled = false;
				GameObject.Find ("fade").GetComponent<Renderer> ().enabled = true;
				PlayerPrefs.SetInt ("pause", 2);
				GameObject.Find ("left").GetComponent<Renderer> ().enabled = false;
				GameObject.Find ("right").GetComponent<Renderer> ().enabled = false;
				GameObject.Find ("up").GetComponent<Renderer> ().enabled = false;
				started = 1;
				PlayerPrefs.SetInt ("pulse", 1);
				GameObject.Find ("black").GetComponent<Renderer> ().enabled = true;
			// The Collider2D call above reaches just one collider, so every PolygonCollider2D on
			// the player is turned off here as well.
			foreach(PolygonCollider2D i in GameObject.Find("player").GetComponents<PolygonCollider2D>()){
				i.enabled=false;
			}

				
		}
		
	}
}
