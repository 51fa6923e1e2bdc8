/*
 * Only zeroes its time field at start; nothing moves each frame.
 */
using UnityEngine;

public class introCameraMove : MonoBehaviour {
	float time;
	// Use this for initialization
	void Start () {
	
		time=0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
