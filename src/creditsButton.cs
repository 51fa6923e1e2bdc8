/*
 * Clicking this object's collider loads the scene named "credits".
 */
using UnityEngine;

public class creditsButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 void OnMouseDown () {

		
		
			
		Application.LoadLevel("credits");
		
		
	}
}
