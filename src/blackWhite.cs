/*
 * At start, adds 255 to each 0–1 channel of this renderer's material colour and writes the result
 * back.
 */
using UnityEngine;




public class blackWhite : MonoBehaviour {




	// Use this for initialization
	void Start () {
		int x = 255;
		Color current = this.GetComponent<Renderer>().material.color;
		Color bw = new Color (current.r+ x, current.g+ x, current.b+ x);
		this.GetComponent<Renderer> ().material.color = bw;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
