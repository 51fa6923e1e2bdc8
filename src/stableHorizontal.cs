/*
 * Every frame resets the object's rotation to zero and pins it at height Y and depth zero, so only
 * its x position can change.
 */
using UnityEngine;

public class stableHorizontal : MonoBehaviour {
	public float Y = 3.586042f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			transform.localEulerAngles = new Vector3 (0, 0, 0);
			gameObject.transform.position = new Vector3(gameObject.transform.position.x,Y,0f);
		
	}
}
