/*
 * When this object's collider is clicked, hides the renderers of the objects named finger3,
 * finger2 and fingerbar, turning off those hints.
 */
using UnityEngine;

public class stopFinger : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseDown() {
		
		
		GameObject.Find("finger3").GetComponent<Renderer>().enabled=false;
		GameObject.Find("finger2").GetComponent<Renderer>().enabled=false;
		GameObject.Find("fingerbar").GetComponent<Renderer>().enabled=false;
	}
}
