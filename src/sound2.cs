/*
 * Plays the attached AudioSource on the hundredth frame after starting, and keeps this object
 * alive across scene loads.
 */
using UnityEngine;

public class sound2 : MonoBehaviour {
	public AudioSource sound;
	private int frames;
	// Use this for initialization
	void Start () {
		sound = GetComponent(typeof(AudioSource)) as AudioSource;
	}
	
	// Update is called once per frame
	void Update () {
		frames++;
		if(frames==100){
		sound.Play();
	}
}
void Awake() {
	DontDestroyOnLoad (transform.gameObject);
}
}
