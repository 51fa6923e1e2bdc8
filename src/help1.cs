/*
 * Animates a helper from the shared "help1" flag that fade.cs sets: values 1 and 2 set the
 * animator's "pulse2" to match, anything else sets 0.
 */
using UnityEngine;

public class help1 : MonoBehaviour {
	Animator anim;
	float playx,playy;
	float moveSpeed = 2;
	// Use this for initialization
	void Start () {

		anim = GetComponent<Animator>();

	
	}
	
	// Update is called once per frame
	void Update () {
	
		playx=GameObject.Find("player").transform.position.x;
		playy=GameObject.Find("player").transform.position.y;

		if( PlayerPrefs.GetInt("help1")==1)
		{
			anim.SetInteger("pulse2",1);
		}
else if( PlayerPrefs.GetInt("help1")==2)
		{
			anim.SetInteger("pulse2",2);


			Vector3 target = new Vector3(playx,playy,0);
			// In state 2 it also moves toward the player's current position at up to 4 units per
			// second (moveSpeed 2 times 2).
			transform.position = Vector3.MoveTowards(transform.position,target, moveSpeed *Time.deltaTime*2);

		}
		else
		{
			anim.SetInteger("pulse2",0);
		}

	
	}
}
