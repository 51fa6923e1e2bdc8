/*
 * A click shows the fader2 fade, which Start keeps hidden, and once more than 70 frames have been
 * counted the level selection scene loads.
 */
using UnityEngine;

public class levelSelection : MonoBehaviour {

	private int started;
	private int frames;
	
	void Start () {
		GameObject.Find("fader2").GetComponent<fader2>().enabled = false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = false;
	}
	
	void Update () {
	
		if(started == 1)
		{
			frames = frames +1;

			if(frames > 70)
			{
				Application.LoadLevel("levelSelection2");
			}
		}

	}
	
	void OnMouseDown()
	{
		GameObject.Find("fader2").GetComponent<fader2>().enabled = true;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = true;
		started = 1;
	}
}
