/*
 * Keeps a box settling at the water line underThis by switching its gravity scale with depth,
 * snapping near-level or near-upside-down rotations to zero, and setting a slow sink just above
 * the line.
 */
using UnityEngine;

public class waterPhysicsBox : MonoBehaviour {
	public float underThis=5.7f;
	public float gravity1=0.11f;
	public float gravity2=1.4f;
	public float force1;
	public float speed=8f;
	// Use this for initialization
	void Start () {
		GameObject.Find("splash").GetComponent<ParticleSystem>().enableEmission=false;
	}
	
	// Update is called once per frame
	void Update () {

		float Zangle = transform.eulerAngles.z;
		Vector3 thisPos = gameObject.transform.position;
		if(thisPos.y<underThis){
			gameObject.GetComponent<Rigidbody2D>().gravityScale=gravity1;
		}
		// Because this runs after the deeper check, gravity1 holds only below underThis-0.5: with
		// 5.7, y 5.4 ends at gravity2 while y 5.0 keeps gravity1.
		if(thisPos.y>=underThis-0.5){
		
		// eulerAngles.z lies in 0 to 360, so the 5 and 355 tests catch both sides of level.
		if(Zangle<185 && Zangle>175){
			transform.localEulerAngles = new Vector3 (0, 0, 0);
			gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0;
		}
		if(Zangle<5 && Zangle>-5){
			transform.localEulerAngles = new Vector3 (0, 0, 0);
			gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0;
		}
		if(Zangle<365 && Zangle>355){
			transform.localEulerAngles = new Vector3 (0, 0, 0);
			gameObject.GetComponent<Rigidbody2D>().angularVelocity = 0;
		}
		gameObject.GetComponent<Rigidbody2D>().gravityScale=gravity2;
		}
		if(thisPos.y>=underThis){
		
		//above water
		if(gameObject.transform.position.y<underThis+0.9){
			gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0,-0.1f);
		}
		gameObject.GetComponent<Rigidbody2D>().gravityScale=gravity2;
		}
		
	}
}
