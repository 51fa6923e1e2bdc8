/*
 * Adds Time.deltaTime each frame and loads "credits" once the elapsed seconds reach time, which
 * defaults to 100.
 */
using UnityEngine;

public class Last : MonoBehaviour {
	private float seconds;
	public int time = 100;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
		seconds = seconds + Time.deltaTime;

		if (seconds >= time) {
			Application.LoadLevel("credits");
		}
		print(seconds);
	
	}
}
