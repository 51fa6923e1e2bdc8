/*
 * Adds the elapsed time to seconds each frame and resets it to zero after 642 seconds, without touching
 * the AudioSource.
 */
using UnityEngine;

public class sound3 : MonoBehaviour {
	float seconds;
public AudioSource sound;
	// Use this for initialization
	void Start () {
		sound = GetComponent(typeof(AudioSource)) as AudioSource;
	}
	
	// Update is called once per frame
	void Update () {
		seconds=seconds+Time.deltaTime;
		if(seconds>510&&seconds<642){
		}else if(!(seconds<510)&&seconds>642){
		}
		if(seconds>642){
			seconds=0;
		}
	}
}
