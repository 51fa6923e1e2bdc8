/*
 * Keeps a HUD element fixed on screen. Each frame, the viewport point (x, y) at distance 3 from
 * the main camera is converted to world space and the element moves there.
 */
using UnityEngine;

public class allignLeft : MonoBehaviour {
public int  planeDistance;
public float x=0.05f;
public float y=0.94f;
	// Use this for initialization
	void Start () {
	gameObject.transform.position = new Vector3 (Screen.width * x, gameObject.transform.position.y, 0);
}
	// Update is called once per frame
	void Update () {
	planeDistance = 3; 
	Vector3 UI_pos = Camera.main.ViewportToWorldPoint (new Vector3 (x, y, planeDistance));
	gameObject.transform.position = UI_pos;
	}
}
