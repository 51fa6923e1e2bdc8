/*
 * Has only empty Start and Update methods, so attaching it changes nothing.
 */
using UnityEngine;

public class flicker : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
