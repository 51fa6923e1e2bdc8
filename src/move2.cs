/*
 * Touch-swipe control, enabled by move in touch mode, reading only the first two touches each
 * physics step. A touch beginning on the left half of the screen stores its x in touch1, and
 * holding or dragging right or left of that anchor walks the player if moveRight or moveLeft is 1;
 * right-half touches jump when colJump is 1 and more than 0.5 s have passed.
 */
using UnityEngine;

public class move2 : MonoBehaviour {

	private float moveSpeed = 0.7F;
	
	public Rigidbody2D rigidbody2D;
	public float jumpPower = 430;
	
	private int time;

	private float speedFactor;

	private Ray myRay;
	RaycastHit rayHit = new RaycastHit();
	private float touch1;
	private float touch3;
	private float upTouch;
	private float dis;
	private float acuTime1;



	void Start () {
		rigidbody2D = GameObject.Find("player").GetComponent<Rigidbody2D>();
		
		gameObject.transform.GetComponent<move2>().jumpPower = 420F;

		GameObject.Find ("player").GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("player7");

	}
	
	void Update () {
		
		//Cuenta tiempo para evitar colisión
		time++;
		
		acuTime1 += Time.deltaTime;

	}
	
	void FixedUpdate()
	{
		for (int i = 0; i < 2 && i < Input.touchCount; i++) 
		{
			//utilizar el valor y guardarlo temporalmente y en el momento del fin comparar si ha cambiado y avanzar
			Touch touch = Input.GetTouch (i);
			if (touch.phase == TouchPhase.Began) 
			{ 
				Vector2 touchPos = touch.position;
				if(touchPos.x < Screen.width/2)
					touch1 = touch.position.x;
			}
			else
			{
				GameObject.Find ("player").GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("player7");
			}
			if((touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary))
			{
				Vector2 touchPos = touch.position;
				if(touchPos.x < Screen.width/2)
				{
					// Both branches below set speedFactor to 5, so walking runs at 0.7 × 5 = 3.5 units per
					// second whatever dis is.
					dis = touch1 + touch.position.x;
					if(dis <= 80F)
					{
						speedFactor = 5F;
					}
					else if(dis > 80F)
					{
						speedFactor = 5F;
					}

					// With touch1 at 200 and the finger at 260 the player walks right; at exactly
					// 200 it stays put.
					if(touchPos.x > touch1 && PlayerPrefs.GetInt("moveRight") == 1)
					{
						GameObject.Find ("player").transform.Translate(Vector3.right * moveSpeed * Time.deltaTime * speedFactor);
						GameObject.Find ("player").GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("PR4");
					}
					else if(touchPos.x < touch1 && PlayerPrefs.GetInt("moveLeft") == 1)
					{
						GameObject.Find ("player").transform.Translate(Vector3.left * moveSpeed * Time.deltaTime * speedFactor);
						GameObject.Find ("player").GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("PL4");
					}
					// Skips the jump check, so a held left-half touch never jumps.
					continue;
				}
			}
			
			// Right-half touches reach here in any phase; left-half ones only when beginning or
			// ending, and they get the idle sprite.
			if(touch.position.x > Screen.width/2 && PlayerPrefs.GetInt("colJump") == 1)
			{
				if(acuTime1 > 0.5F)
				{
					GameObject.Find ("player").GetComponent<Rigidbody2D>().AddForce (transform.up * jumpPower);
					acuTime1 = 0F;
				}
			}
			else
			{
				GameObject.Find ("player").GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load ("player7");
			}
		}
	}
}
