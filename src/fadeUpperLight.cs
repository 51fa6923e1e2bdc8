using UnityEngine;

public class fadeUpperLight : MonoBehaviour {
	int x;
	int xx;
	// Use this for initialization
	void Start () {
	
		PlayerPrefs.SetInt("dim1",0);
	}
	
	// Update is called once per frame
	void Update () {
	
		if(x==1)
		{
			xx++;
			if(xx==65)
			{
			}
		}
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			x=1;
			PlayerPrefs.SetInt("dim1",1);
		}
	}

}
