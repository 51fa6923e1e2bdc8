/*
 * Moves the player by arrow keys or on-screen controls and jumps while touching ground. Update
 * applies the "control" choice each frame: "buttons" shows the button renderers and colliders and
 * turns off move2, while "touch" hides them off screen and makes the up button a larger jump zone.
 * FixedUpdate moves the player sideways, and OnTriggerStay2D jumps with a shared frame cooldown.
 */
using UnityEngine;

public class backupMove : MonoBehaviour {
	private float moveSpeed = 0.7f;
	public float x1 = 0.85f;
	public float x3 = 0.85f;
	public float y1 = 0.823f;
	public float x2 = 0.16f;
	public float y2 = 0.1f;
	public float jumpPower = 430f;
	/// <summary>
	/// time counts frames since the last jump. Starting at 64 lets the first jump fire at once,
	/// since a jump needs more than 30.
	/// </summary>
	private int time=64;
	private RaycastHit rayHit = new RaycastHit();
	public Rigidbody2D rigidbody2D;
	private int time2;
	private int time3;
	private Ray myRay;
    private string typeC;
	
	// Use this for initialization
	void Start () {
        // Read once at start; any value other than "buttons" or "touch" leaves the controls as the
        // scene placed them.
        typeC = PlayerPrefs.GetString("control");
		rigidbody2D = GameObject.Find ("player").GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame

	void Update () {
		time2++;
		if (typeC.Equals ("buttons")) {
						GameObject.Find ("left").GetComponent<Renderer> ().enabled = true;
						GameObject.Find ("right").GetComponent<Renderer> ().enabled = true;
						GameObject.Find ("up").GetComponent<Renderer> ().enabled = true;
						GameObject.Find ("left1").GetComponent<Collider> ().enabled = true;
						GameObject.Find ("right1").GetComponent<Collider> ().enabled = true;
						GameObject.Find ("up1").GetComponent<Collider> ().enabled = true;
						GameObject.Find ("move").GetComponent<move2> ().enabled = false;
				} else if (typeC.Equals ("touch")) {
						GameObject.Find ("left").GetComponent<Renderer> ().enabled = false;
						GameObject.Find ("right").GetComponent<Renderer> ().enabled = false;
						GameObject.Find ("left").GetComponent<allignLeft> ().enabled = false;
						GameObject.Find ("right").GetComponent<allignLeft> ().enabled = false;
						GameObject.Find ("left1").GetComponent<allignLeft> ().enabled = false;
						GameObject.Find ("right1").GetComponent<allignLeft> ().enabled = false;
						GameObject.Find ("up1").GetComponent<allignLeft> ().enabled = false;
						// Touch mode parks the side buttons and hidden colliders at y -10 and
						// disables their allignLeft, whose Update would otherwise pull them back
						// on screen.
						GameObject.Find ("left").transform.position = new Vector3 (-7.925116f, -10, 0);
						GameObject.Find ("right").transform.position = new Vector3 (-7.925116f, -10, 0);
						GameObject.Find ("left1").transform.position = new Vector3 (-7.925116f, -10, 0);
						GameObject.Find ("right1").transform.position = new Vector3 (-7.925116f, -10, 0);
						GameObject.Find ("up1").transform.position = new Vector3 (-7.925116f, -10, 0);
						GameObject.Find ("up").GetComponent<Renderer> ().enabled = false;
						GameObject.Find ("move").GetComponent<move2> ().enabled = true;
						GameObject.Find ("up").GetComponent<allignLeft> ().enabled = false;
						GameObject.Find ("up").transform.position = new Vector3 (7.64f, -3.87f, 0);
						BoxCollider temp = (GameObject.Find ("up").GetComponent<Collider> () as BoxCollider);
						// The enlarged box, about 4.9 by 3.8, turns the up button into a wider
						// touch target.
						temp.size = new Vector3 (4.900745f, 3.762948f, 0.2f);
						temp.center = new Vector3 (-0.677006f, -1.346523f, 0);
				}
		time++;
		for (int i = 0; i < Input.touchCount; i++) {
			Touch touch = Input.GetTouch(i);
			if (touch.phase == TouchPhase.Stationary && Input.touchCount>0){ 
 
				myRay = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
				if(Physics.Raycast(myRay, out rayHit))
				{
					if(rayHit.collider.tag=="up"){
						if(gameObject.GetComponent<Rigidbody2D>().velocity.y==0){
						}
					}
				}
			}	
		}
		
	}
  
	void FixedUpdate () { 

		if (Input.GetKey (KeyCode.LeftArrow)) {  
			// Translate moves the transform directly, without Rigidbody2D forces. In FixedUpdate
			// this works out to 0.7 × 5 = 3.5 units per second.
			GameObject.Find ("player").transform.Translate (Vector3.left * moveSpeed * Time.deltaTime*5);
		} 
		if (Input.GetKey (KeyCode.RightArrow)) {  
			GameObject.Find ("player").transform.Translate (Vector3.right * moveSpeed * Time.deltaTime*5);
		} 
		// Only the first two touches are checked, and only stationary ones move the player; a
		// touch that just began or is moving does nothing.
		for (int i = 0; i <2 && i < Input.touchCount; i++) {
			Touch touch = Input.GetTouch(i);
			if (touch.phase == TouchPhase.Stationary && Input.touchCount>0){ 
				
				myRay = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
				if(Physics.Raycast(myRay, out rayHit))
				{
					if(rayHit.collider.tag=="left"){
						GameObject.Find ("player").transform.Translate (Vector3.left * moveSpeed * Time.deltaTime*5);
					}
					else if(rayHit.collider.tag=="right"){
						GameObject.Find ("player").transform.Translate (Vector3.right * moveSpeed * Time.deltaTime*5);
					}
				}
			}	
		}
	} 

	
	/// <summary>
	/// Any contact with these names, the "line" tag, or a name containing "corner" counts as
	/// ground.
	/// </summary>
	public void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.name == "line" || other.gameObject.name == "corner" || other.gameObject.tag == "line" || other.gameObject.name=="cover3" ||
			other.gameObject.name=="gear2" || other.gameObject.name=="box" || other.gameObject.name=="box3" || other.gameObject.name=="box2"
			|| other.gameObject.name=="box1"|| other.gameObject.name=="platform1"|| other.gameObject.name=="platform2"|| other.gameObject.name=="platform"|| other.gameObject.name=="platform3"|| other.gameObject.name=="cover4" || other.gameObject.name=="corner2" || other.gameObject.name.Contains("corner")) {
			// Resetting time to 0 blocks repeated force while the key is held during contact;
			// touch jumps below share the same cooldown.
			if (Input.GetKey (KeyCode.UpArrow) && time > 30) {
				// The force points along this object's up vector with magnitude jumpPower, 430 by
				// default.
				GameObject.Find ("player").GetComponent<Rigidbody2D>().AddForce (transform.up * jumpPower);
				time = 0;
			} 
			for (int i = 0; i <Input.touchCount; i++) {
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Stationary && Input.touchCount>0){ 
					
					myRay = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
					if(Physics.Raycast(myRay, out rayHit))
					{
						if(rayHit.collider.tag=="up" && time>30){
							GameObject.Find ("player").GetComponent<Rigidbody2D>().AddForce(transform.up * jumpPower);
							time = 0;
						}
					}
				}	
			}
			
		}
	}
}
