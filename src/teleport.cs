/*
 * Once the object falls below y = from, it is moved to y = to at z zero and made to fall straight
 * down at 5 units per second.
 */
using UnityEngine;

public class teleport : MonoBehaviour {
	public float from;
	public float to;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 thisPos = gameObject.transform.position;
		if(thisPos.y<from){
			gameObject.transform.position = new Vector3(gameObject.transform.position.x,to,0f);
			gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0,-5);
		}
		
		
	}
}
