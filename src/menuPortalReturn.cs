/*
 * Reverse of menuPortal: a Player-tagged collider entering places the object named player at
 * portal1's x, 0.66 units above it, with z set to 0.
 */
using UnityEngine;

public class menuPortalReturn : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void OnTriggerEnter2D(Collider2D other)
	{
		
	
		float posx;
		float posy;
		
		Vector3 pos = GameObject.Find("portal1").transform.position;
		
		posx = pos.x;
		posy = GameObject.Find("portal1").transform.position.y + 0.66F;


		
		if(other.gameObject.tag == "Player")
		{
			GameObject.Find("player").transform.position = new Vector3(posx,posy, 0F);
		}
		
	}
}
