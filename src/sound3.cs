/*
 * Adds elapsed seconds to x each frame and resets it to zero after 642 seconds, without touching
 * the AudioSource.
 */
using UnityEngine;

public class sound3 : MonoBehaviour {
	float x;
public AudioSource sound;
	// Use this for initialization
	void Start () {
		sound = GetComponent(typeof(AudioSource)) as AudioSource;
	}
	
	// Update is called once per frame
	void Update () {
		x=x+Time.deltaTime;
		if(x>510&&x<642){
		}else if(!(x<510)&&x>642){
		}
		if(x>642){
			x=0;
		}
	}
}
