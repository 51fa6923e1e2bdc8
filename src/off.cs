/*
 * Clicking this object turns help off by storing 0 under the help key that on reads.
 */
using UnityEngine;

public class off : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		
	}
	
	void OnMouseDown()
	{
		PlayerPrefs.SetInt("help",0);
	}
}
