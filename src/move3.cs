/*
 * Caches the x of the object named "Main Camera" and the player's Rigidbody2D at start and counts
 * frames; a click resets the counter to 0 only after more than 70 frames have passed.
 */
using UnityEngine;

public class move3 : MonoBehaviour {
	
	public float x1 = 0.85F;
	public float x3 = 0.85F;
	public float y1 = 0.823F;
	public float x2 = 0.16F;
	public float y2 = 0.1F;
	private float moveSpeed = 0.7F;

	public float xx1 = 10F;
	public float xx2 = 10F;
	public float yy1 = 10F;
	public float yy2 = 10F;
	
	public Rigidbody2D rigidbody2D;
	public float jumpPower = 430;
	
	private int time;
	
	
	private Ray myRay;
	RaycastHit rayHit = new RaycastHit();
	private float touch1;
	private float touch3;
	private float posLine;
	
	
	void Start () {
		posLine = GameObject.Find("Main Camera").transform.position.x;
		rigidbody2D = GameObject.Find("player").GetComponent<Rigidbody2D>();
		
	}
	
	void Update () {
		time++;
	}
	
	void OnMouseDown()
	{
		if(time > 70)
			time = 0;
	}
}
