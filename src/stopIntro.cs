/*
 * When a collider tagged bump enters this object's 2D trigger, sets the Animator integer parameter
 * intro to 1.
 */
using UnityEngine;

public class stopIntro : MonoBehaviour {
	Animator anim;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void OnTriggerEnter2D(Collider2D other) {
		if(other.gameObject.tag=="bump"){
			anim.SetInteger("intro",1);
		}
}
}
