/*
 * Slides the object along its own x axis at five times moveSpeed units per second, leftward until
 * world x reaches -13, then rightward from then on.
 */
using UnityEngine;

public class wave : MonoBehaviour {
	public float moveSpeed = 1.2f;
	private int left=1;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if(left==1){
			gameObject.transform.Translate(Vector3.left * moveSpeed* Time.deltaTime *5);
		}else {
			gameObject.transform.Translate(Vector3.right * moveSpeed* Time.deltaTime *5);
		}
		Vector3 thisPos = gameObject.transform.position;
		if(thisPos.x<=-13.0){
			left=0;
		}
		if(gameObject.transform.position.x>=-14.0){
		}
}
}
