/*
 * Each frame draws this object opaque and the off object at alpha 60 when help is 1, and the
 * reverse otherwise, writing 0 back for any other value, including an unset key; a click sets help
 * to 1.
 */
using UnityEngine;

public class on : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
		if(PlayerPrefs.GetInt("help") == 1)
		{
			gameObject.GetComponent< Renderer >().material.color = new Color32 ( 0, 0, 0, 255 );
			GameObject.Find("off").GetComponent<Renderer>().material.color = new Color32 ( 0, 0, 0, 60 );
		}
		else
		{
			PlayerPrefs.SetInt("help",0);
			gameObject.GetComponent< Renderer >().material.color = new Color32 ( 0, 0, 0, 60 );
			GameObject.Find("off").GetComponent<Renderer>().material.color = new Color32 ( 0, 0, 0, 255 );
		}
	}
	
	void OnMouseDown()
	{
		PlayerPrefs.SetInt("help",1);
	}
}
