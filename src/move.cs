/*
 * Selects button or touch control from the "control" PlayerPrefs string and handles walking and
 * jumping in button mode. Start shows and sizes the buttons and disables move2 for "buttons", or
 * hides and parks them and enables move2 for "touch", then records the mode in the shared
 * "moveScript" flag. FixedUpdate reads arrow keys and Update raycasts held touches; both move the
 * player only while moveScript is 1 and moveLeft or moveRight is 1. Jumps happen only in
 * OnTriggerStay2D, gated by colJump and a half-second cooldown.
 */
using UnityEngine;

public class move : MonoBehaviour {

	private Animator anim ;
	public float x1 = 0.85F;
	public float x3 = 0.85F;
	public float y1 = 0.823F;
	public float x2 = 0.16F;
	public float y2 = 0.1F;
	private float moveSpeed = 0.7F;

	public Rigidbody2D rigidbody2D;
	public float jumpPower = 430;
	
	private int time = 64;
	private int time2;
	private int time3;
	/// <summary>
	/// Seconds since the last jump: Update adds each frame's deltaTime, and a jump needs more than
	/// 0.5 and resets it to 0.
	/// </summary>
	private float acuTime1;
	
	private Ray myRay;
	RaycastHit rayHit = new RaycastHit();
	
	private string typeC;
	
	void Awake()
	{
		// Needs an active object named "player 1", as GameObject.Find returns null otherwise;
		// renaming it in Awake, before any Start, lets the later Find("player") calls here and in
		// the other scripts locate it.
		if (GameObject.Find ("player 1").activeInHierarchy == true) 
		{
			GameObject.Find ("player 1").name = "player";
		}
	}
	
	void Start () {

		anim = GetComponent<Animator> ();
		// PlayerPrefs persist across scenes and sessions, so underwater is cleared at each level
		// start.
		PlayerPrefs.SetInt ("underwater", 0);
		if (GameObject.Find ("blue").activeInHierarchy == true) 
		{
			GameObject.Find ("blue").GetComponent<Renderer>().enabled = false;
		}
		// GetString gives an empty string when "control" was never saved; then neither branch
		// below runs and moveScript keeps whatever was stored before.
		typeC = PlayerPrefs.GetString("control");
		rigidbody2D = GameObject.Find("player").GetComponent<Rigidbody2D>();
		
		//Substituir el parametro mode y asignar aceleración en el script del personaje
		gameObject.transform.GetComponent<Rigidbody2D> ().interpolation = RigidbodyInterpolation2D.Interpolate;
		// Replaces the 430 default with 420 as the force used by the jumps in OnTriggerStay2D.
		gameObject.transform.GetComponent<move> ().jumpPower = 420F;
		
		//Bloque de if que determina el tipo de control: botones o táctil
		if(typeC.Equals("buttons"))
		{
			GameObject.Find ("left").GetComponent<Renderer>().enabled = true;
			GameObject.Find ("right").GetComponent<Renderer>().enabled = true;
			GameObject.Find("up").GetComponent<Renderer>().enabled = true; 
			
			// These are 3D colliders, the kind Physics.Raycast in Update and OnTriggerStay2D can
			// hit.
			GameObject.Find ("left1").GetComponent<Collider>().enabled = true;
			GameObject.Find("right1").GetComponent<Collider>().enabled = true; 
			GameObject.Find("up1").GetComponent<Collider>().enabled = true; 
			
			GameObject.Find ("move").GetComponent<move2>().enabled = false;
			
			//Ajustando posición folower
			GameObject.Find("right").GetComponent<allignLeft>().x = 0.26F;
			GameObject.Find("right1").GetComponent<allignLeft>().x = 0.26F;
			
			//Ajustando posición m_Overlay
			GameObject.Find("left").GetComponent<BoxCollider>().size = new Vector3(1.12F,1.18F,.2F);
			GameObject.Find("right").GetComponent<BoxCollider>().size = new Vector3(1.1F,1.18F,.2F);
			GameObject.Find("right").GetComponent<BoxCollider>().center = new Vector3(-0.16F,0F,0F);
			GameObject.Find("left").GetComponent<BoxCollider>().center = new Vector3(-0.09F,0F,0F);
			GameObject.Find("left1").GetComponent<BoxCollider>().size = new Vector3(1.12F,1.18F,.2F);
			GameObject.Find("right1").GetComponent<BoxCollider>().size = new Vector3(1.1F,1.18F,.2F);
			GameObject.Find("right1").GetComponent<BoxCollider>().center = new Vector3(-0.16F,0F,0F);
			GameObject.Find("left1").GetComponent<BoxCollider>().center = new Vector3(-0.09F,0F, 0F);
			
			
			//Activando el script del movimiento conm botones
			PlayerPrefs.SetInt("moveScript",1);
		}
		else if(typeC.Equals("touch"))
		{
			// Touch mode hides the button sprites, stops allignLeft on all six button objects and
			// moves each of them to the same fixed point.
			GameObject.Find ("left").GetComponent<Renderer>().enabled = false;
			GameObject.Find ("right").GetComponent<Renderer>().enabled = false;
			GameObject.Find ("left").GetComponent<allignLeft>().enabled = false;
			GameObject.Find ("right").GetComponent<allignLeft>().enabled = false;
			GameObject.Find ("left1").GetComponent<allignLeft>().enabled = false;
			GameObject.Find ("right1").GetComponent<allignLeft>().enabled = false;
			GameObject.Find("up").GetComponent<allignLeft>().enabled = false; 
			GameObject.Find("up").GetComponent<Renderer>().enabled = false; 
			GameObject.Find("up").transform.position = new Vector3(-7.925116F,-10F, 0F); 
			GameObject.Find ("up1").GetComponent<allignLeft>().enabled = false;
			GameObject.Find ("left").transform.position = new Vector3(-7.925116F,-10F, 0F);
			GameObject.Find("right").transform.position = new Vector3(-7.925116F,-10F, 0F);
			GameObject.Find ("left1").transform.position = new Vector3(-7.925116F,-10F, 0F);
			GameObject.Find("right1").transform.position = new Vector3(-7.925116F,-10F, 0F);
			GameObject.Find ("up1").transform.position = new Vector3(-7.925116F,-10F, 0F);
			// moveScript 0, set next, switches off the movement in FixedUpdate and Update, but
			// OnTriggerStay2D does not read it, so arrow-key jumps still work.
			GameObject.Find ("move").GetComponent<move2>().enabled = true;
			
			//activando el script del movimieno del personaje
			PlayerPrefs.SetInt("moveScript",0);
		}
		
		time++;
	}

	/// <summary>
	/// Keyboard walking at 0.7 × 5 = 3.5 units per second, since inside FixedUpdate Time.deltaTime
	/// is the fixed step; left wins when both arrows are held, and player7 is loaded when neither
	/// allowed key is down.
	/// </summary>
	void FixedUpdate()
	{
		//nuevo código y optimizado para el movimiento
		if(PlayerPrefs.GetInt("moveScript") == 1)
		{
			if(Input.GetKey (KeyCode.LeftArrow) && PlayerPrefs.GetInt("moveLeft") == 1)
			{
				GameObject.Find ("player").transform.Translate(Vector3.left * moveSpeed * 5F * Time.deltaTime);
				gameObject.GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("PL4");
			}
			else if(Input.GetKey (KeyCode.RightArrow) && PlayerPrefs.GetInt("moveRight") == 1)
			{
				GameObject.Find ("player").transform.Translate(Vector3.right * moveSpeed * 5F * Time.deltaTime);
				gameObject.GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("PR4");
			}
			else
			{
				gameObject.GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("player7");
			}  
		}
	}

	void Update () {
	
		time2++;
		acuTime1 += Time.deltaTime;

		// Lifts the object 0.001 units each frame; the two-argument Vector3 constructor also sets
		// z to 0.
		gameObject.transform.position = new Vector3 (gameObject.transform.position.x, transform.position.y + 0.001F);

		if (PlayerPrefs.GetInt ("moveScript") == 1) //Si el script del movimiento del personaje son los botones
		{
			// At most two touches are checked; a Stationary one hitting a collider tagged left or
			// right walks that way, and any other phase loads the idle sprite, so with touch 0
			// held on right and touch 1 moving the sprite ends as player7 while the player still
			// moves.
			for (int i = 0; i < 2 && i < Input.touchCount; i++) 
			{ 
				Touch touch = Input.GetTouch (i);
				if (touch.phase == TouchPhase.Stationary && Input.touchCount > 0) {
					myRay = Camera.main.ScreenPointToRay (Input.GetTouch (i).position);
					if (Physics.Raycast (myRay, out rayHit)) {
						if (rayHit.collider.tag == "left" && PlayerPrefs.GetInt ("moveLeft") == 1) {
							GameObject.Find ("player").transform.Translate (Vector3.left * moveSpeed * 5F * Time.deltaTime);
							gameObject.GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("PL4");
						} else if (rayHit.collider.tag == "right" && PlayerPrefs.GetInt ("moveRight") == 1) {
							GameObject.Find ("player").transform.Translate (Vector3.right * moveSpeed * 5F * Time.deltaTime);
							gameObject.GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("PR4");
						}
					}
				} else {
					gameObject.GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("player7");
				}
			}
		}
	
	}
	
	//Determina las capacidades para saltar cuando el personaje se encuentra en colisión
	public void OnTriggerStay2D(Collider2D other)
	{
		// Jumping is possible only while this trigger overlaps an object tagged line or whose name
		// contains line, corner, cover, gear, box or platform; Contains is case-sensitive, so
		// "Platform" does not match. This callback can run on every physics step of the overlap,
		// so the 0.5 s check keeps a held key from adding force repeatedly.
		if(other.gameObject.name.Contains("line") || other.gameObject.name.Contains("corner")  || other.gameObject.tag == "line" || other.gameObject.name.Contains("cover") || other.gameObject.name.Contains("gear") || other.gameObject.name.Contains("box") || other.gameObject.name.Contains("platform"))
		{
			if (Input.GetKey (KeyCode.UpArrow) && PlayerPrefs.GetInt ("colJump") == 1 && acuTime1 > 0.5F) {
				GameObject.Find ("player").GetComponent<Rigidbody2D> ().AddForce (transform.up * jumpPower);
				acuTime1 = 0F;
			}
			
			// Unlike Update, every touch is checked here, and only a held one on a collider tagged
			// up can jump.
			for (int i = 0; i < Input.touchCount; i++) 
			{
				Touch touch = Input.GetTouch (i);
				//Jump
				if (touch.phase == TouchPhase.Stationary && Input.touchCount > 0) {
					myRay = Camera.main.ScreenPointToRay (Input.GetTouch (i).position);
					if (Physics.Raycast (myRay, out rayHit)) {
						if (rayHit.collider.tag == "up" && PlayerPrefs.GetInt ("colJump") == 1 && acuTime1 > 0.5F) {
							GameObject.Find ("player").GetComponent<Rigidbody2D> ().AddForce (transform.up * jumpPower);
							acuTime1 = 0F;
						} 
					}
				}
			}
		}
	}
}
