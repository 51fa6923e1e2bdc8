/*
 * Fades a full-screen GUITexture toward black: Awake stretches its pixel inset, and each Update
 * while sceneStarting lerps its colour toward Color.black.
 */
using UnityEngine;

public class fader2 : MonoBehaviour {
	public float x;
	public float y;
	public float fadeSpeed = 1.5f;
	private bool sceneStarting = true;	

	void Awake()
	{
		GetComponent<GUITexture>().pixelInset = new Rect(3000,-5000,-5000,8000);
	}
	
	void Update()
	{ if(sceneStarting)
		StartScene();
		
	}
	
	void FadeToClear()
	{
		// Lerping by fadeSpeed*deltaTime closes a fraction of the remaining gap each frame, e.g.
		// 1.5/60 = 0.025 at 60 fps, so alpha approaches the target ever more slowly.
		GetComponent<GUITexture>().color = Color.Lerp(GetComponent<GUITexture>().color, Color.clear, fadeSpeed * Time.deltaTime);
	}
	
	
	void FadeToBlack()
	{
		GetComponent<GUITexture>().color = Color.Lerp(GetComponent<GUITexture>().color, Color.black, fadeSpeed * Time.deltaTime);
	}
	
	void StartScene()
	{
		FadeToBlack ();
		if (GetComponent<GUITexture>().color.a <= 0.05)
		{
		}
	}
	
	
	public void EndScene()
	{
		GetComponent<GUITexture>().enabled = true;
		FadeToBlack ();
		// EndScene loads scene index 1 once alpha reaches 0.95.
		if (GetComponent<GUITexture>().color.a >= 0.95f)
		{
			Application.LoadLevel(1);
		}
	}
}
