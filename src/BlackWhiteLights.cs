/*
 * At start, scans the scene's GameObjects and, for each active one with a Light not named
 * "playerLight", adds 255 to its byte-cast colour channels and prints the red result.
 */
using UnityEngine;

public class BlackWhiteLights : MonoBehaviour {

private int r,g,b;

	// Use this for initialization
	void Start () {
		GameObject[] sceneObjects = UnityEngine.Object.FindObjectsOfType<GameObject>();


		foreach (GameObject obj in sceneObjects)
		{
			if (obj.activeInHierarchy)
			{
					if (obj.GetComponent<Light>() != null && obj.name != "playerLight") {
						byte RGBmax = 255;
						Color color = obj.GetComponent<Light>().color;
						// Casting a 0–1 float channel to byte gives 0 or 1, so r comes out as 255
						// or 256.
						r = (byte)color.r + RGBmax;
						g = (byte)color.g + RGBmax;
						b = (byte)color.b + RGBmax;
					print(r);
				}

		}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
