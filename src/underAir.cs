/*
 * While the object named player stays in this trigger, its waterPhysics is turned off and the
 * PlayerPrefs flag underAir is set, so Update keeps gravity 1.4 and jump power 440; leaving
 * restores both.
 */
using UnityEngine;

public class underAir : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(PlayerPrefs.GetInt ("underAir")==1){
			
			GameObject.Find("player").GetComponent<Rigidbody2D>().gravityScale=1.4f;
			
			GameObject.Find("player").GetComponent<move>().jumpPower=440;
			GameObject.Find("move").GetComponent<move2>().jumpPower=440;
			PlayerPrefs.SetInt("underwater",0);
		}
		
}
	public void OnTriggerStay2D(Collider2D other) {
		if(other.gameObject.name=="player"){
			
			// 32767 is the highest sorting order, so the player is drawn above everything; exit
			// resets it to 12.
			GameObject.Find("player").GetComponent<Renderer>().sortingOrder = 32767;
			GameObject.Find("player").GetComponent<waterPhysics>().enabled=false;
			PlayerPrefs.SetInt ("underAir",1);
			
			
			
			
		}
		
	}
	public void OnTriggerExit2D(Collider2D other) {
		if(other.gameObject.name=="player"){
			GameObject.Find("player").GetComponent<Renderer>().sortingOrder =12;
			GameObject.Find("player").GetComponent<waterPhysics>().enabled=true;
			PlayerPrefs.SetInt ("underAir",0);
		}
		
	}
}
