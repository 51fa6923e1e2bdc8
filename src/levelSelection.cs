/*
 * A click shows the fader2 fade, which Start keeps hidden, and once more than 70 frames have been
 * counted the level selection scene loads.
 */
using UnityEngine;

public class levelSelection : MonoBehaviour {

	private int x;
	private int xx;
	
	void Start () {
		GameObject.Find("fader2").GetComponent<fader2>().enabled = false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = false;
	}
	
	void Update () {
	
		if(x == 1)
		{
			xx = xx +1;

			if(xx > 70)
			{
				Application.LoadLevel("levelSelection2");
			}
		}

	}
	
	void OnMouseDown()
	{
		GameObject.Find("fader2").GetComponent<fader2>().enabled = true;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = true;
		x = 1;
	}
}
