/*
 * Switches the player between water and land handling by height: below underThis minus 0.2 it gets
 * gravity 0.11 and jump power 110, otherwise gravity 1.4 and jump 420, with the state saved as
 * underwater in PlayerPrefs.
 */
using UnityEngine;

public class waterPhysics : MonoBehaviour {
	public float underThis;
	// Use this for initialization
	void Start () {
		// PlayerPrefs persist between runs, so the flag underAir sets is cleared here.
		PlayerPrefs.SetInt ("underAir",0);
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 thisPos = gameObject.transform.position;
		if(thisPos.y<underThis-0.2f){ //slow down falling
			
			
			
			gameObject.GetComponent<Rigidbody2D>().gravityScale=0.11f;
			
			GameObject.Find("player").GetComponent<move>().jumpPower=110;
			GameObject.Find("move").GetComponent<move2>().jumpPower=110;
			PlayerPrefs.SetInt ("underwater",1);
			
			
		
	}
		else{ //speed up a little bit to get back to original y
			// From underThis-0.2 to underThis-0.1, velocity becomes straight down at 0.5,
			// discarding horizontal speed.
			if(thisPos.y<underThis-0.1f){
		
		
			gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0,-0.5f);
			
			if(gameObject.transform.position.y>underThis+4){
				
				
				
				
				
			
			}
			}
		gameObject.GetComponent<Rigidbody2D>().gravityScale=1.4f;
			
			GameObject.Find("player").GetComponent<move>().jumpPower=420;
			GameObject.Find("move").GetComponent<move2>().jumpPower=420;
			PlayerPrefs.SetInt ("underwater",0);
}
	
}
}
