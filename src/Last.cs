/*
 * Adds Time.deltaTime each frame and loads "credits" once the elapsed seconds reach time, which
 * defaults to 100.
 */
using UnityEngine;

public class Last : MonoBehaviour {
	private float x;
	public int time = 100;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
		x = x + Time.deltaTime;

		if (x >= time) {
			Application.LoadLevel("credits");
		}
		print(x);
	
	}
}
