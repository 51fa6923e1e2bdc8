/*
 * At start, adds 255 to each 0–1 channel of this renderer's material colour and writes the result
 * back.
 */
using UnityEngine;




public class blackWhite : MonoBehaviour {




	// Use this for initialization
	void Start () {
		int RGBmax = 255;
		Color current = this.GetComponent<Renderer>().material.color;
		Color bw = new Color (current.r+ RGBmax, current.g+ RGBmax, current.b+ RGBmax);
		this.GetComponent<Renderer> ().material.color = bw;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
