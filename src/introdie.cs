/*
 * A hazard for the intro: rather than reloading the scene, touching it teleports the player and
 * the linefall object to fixed positions, linefall just below the player.
 */
using UnityEngine;

public class introdie : MonoBehaviour {


    void Start () {
		
	}	
	// Update is called once per frame
	void Update () {	
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			if(Application.platform != RuntimePlatform.Android)
			{
				
				if(Application.platform == RuntimePlatform.IPhonePlayer)
				{
				}
			}
			
			
			GameObject.Find ("player").transform.position=new Vector3(4.1f,-62.17f,0);
			GameObject.Find ("linefall").transform.position=new Vector3(4.1f,-62.382f,0);
		
		}
	}
}
