/*
 * Menu play button: a click sets the shared menuAnim flag that menuAnim reads, after 130 frames
 * moon1 and moon2 slide apart, and on frame 250 the level selection scene loads.
 */
using UnityEngine;

public class level2 : MonoBehaviour {

	private float moveSpeed = 2f;

	private int started;
	private int frames;




	void Start () {
		GameObject.Find("fader2").GetComponent<fader2>().enabled = false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = false;


		// Cleared on start because PlayerPrefs values outlive the scene.
		PlayerPrefs.SetInt("menuAnim", 0);
	}
	
	void Update () {

		//Dependiendo del valor se mueven las lunas en el menu
		//para abrir paso a la seleccion de nivele

		if(started == 1)
		{
			frames = frames +1;
			
			if(frames >= 130)
			{
				
				GameObject.Find ("moon1").transform.Translate(Vector3.down * moveSpeed * Time.deltaTime * 2F);
				GameObject.Find ("moon2").transform.Translate(Vector3.up * moveSpeed * Time.deltaTime * 2F);
			

			}
			
			if(frames == 250)
			{
				Application.LoadLevel("levelSelection2");
			}
		}

	}
	
	void OnMouseDown()
	{
		started = 1;
		PlayerPrefs.SetInt("menuAnim", 1);
	}
}
