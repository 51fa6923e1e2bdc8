/*
 * Fades the full-screen GUITexture on the fader2 object back to clear. arrowLeft and arrowRight
 * switch fader2's fade to black off and this script on; each Update then lerps the texture's
 * colour toward Color.clear.
 */
using UnityEngine;

public class SceneFadeInOut : MonoBehaviour {
	public float fadeSpeed = 1.5f;

	void Update()
	{
		FadeToClear ();
	}

	void FadeToClear()
	{
		GetComponent<GUITexture>().color = Color.Lerp(GetComponent<GUITexture>().color, Color.clear, fadeSpeed * Time.deltaTime);
	}
}
