/*
 * Each frame, pins this object's x to the inspector value, keeps its y and sets z to 0.
 */
using UnityEngine;

public class FixedHorizontal : MonoBehaviour {

	public float x;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3 (x, gameObject.transform.position.y, 0); 
	}
}
