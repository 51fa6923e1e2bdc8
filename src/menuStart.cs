/*
 * Until "start1" is 1 the resume object is moved to (0, 100, 0), afterwards this button is; a
 * click loads scene "1" and sets the flag.
 */
using UnityEngine;

public class menuStart : MonoBehaviour {



	void Start () {
	
		if(PlayerPrefs.GetInt("start1") != 1)
		{
			GameObject.Find("resume").transform.position = new Vector3(0F,100F,0F);
		}
		else
		{
			transform.position = new Vector3(0F,100F,0F);
		}

	}
	
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		Application.LoadLevel("1");
		PlayerPrefs.SetInt("start1", 1);
	}
}
