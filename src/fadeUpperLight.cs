using UnityEngine;

public class fadeUpperLight : MonoBehaviour {
	int started;
	int frames;
	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("dim1",0);
	}
	
	// Update is called once per frame
	void Update () {
	
		if(started==1)
		{
			frames++;
			if(frames==65)
			{
			}
		}
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			started=1;
			PlayerPrefs.SetInt("dim1",1);
		}
	}

}
