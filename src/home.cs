/*
 * Clicking this object's collider loads the scene named "menu".
 */
using UnityEngine;

public class home : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 void OnMouseDown () {

		
		Application.LoadLevel("menu");
		
		
	}
}
