/*
 * Clicking this object loads the level selection scene at once, with no fade.
 */
using UnityEngine;

public class menu : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown()
	{
		
		Application.LoadLevel("levelSelection2");

	}
}
