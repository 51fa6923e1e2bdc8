/*
 * Sends the object named player to 0.66 units below portalreturn1 when a Player-tagged collider
 * enters; portalreturn1 is looked up before the tag check, so it must exist for any collider.
 */
using UnityEngine;

public class menuPortal : MonoBehaviour {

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
		
		Vector3 pos = GameObject.Find("portalreturn1").transform.position;
		
		posx = pos.x;
		posy = GameObject.Find("portalreturn1").transform.position.y-0.66F;


		
		if(other.gameObject.tag == "Player")
		{
			GameObject.Find("player").transform.position = new Vector3(posx,posy, 0F);
		}
		
	}
}
