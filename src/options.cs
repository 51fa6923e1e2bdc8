/*
 * Clicking this object loads the scene named options.
 */
using UnityEngine;

public class options : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown()
	{
		Application.LoadLevel ("options");
	}
}
