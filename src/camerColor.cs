/*
 * When the player enters this trigger, it logs "hit" and sets the background colour of the camera
 * named "Main Camera" to black.
 */
using UnityEngine;

public class camerColor : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "Player") {
			print ("hit");
			GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = Color.black;}

		}
	}
