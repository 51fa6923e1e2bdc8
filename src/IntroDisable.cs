/*
 * Camera follow for the intro fall. While the player is right of x 3 and between y -3.45 and -340,
 * this camera tracks the player's height at z -10. Once the player drops below -340, onlyOnce
 * stops the tracking and control passes to "Main Camera 2".
 */
using UnityEngine;

public class IntroDisable : MonoBehaviour {

	private GameObject player;
	private int onlyOnce;

	// Use this for initialization
	void Start () {
		player = GameObject.Find ("player");
		GameObject.Find("Main Camera 2").GetComponent<Camera>().enabled = false;
		onlyOnce = 0;}
	void Update() {
		Vector3 temp = player.transform.position;
		if (temp.x > 3) {
						if (temp.y < -3.45f) {
								if (temp.y > -340 && onlyOnce==0) {
										gameObject.transform.position = new Vector3 (gameObject.transform.position.x, player.transform.position.y, -10);
										return;
								}
						}
				}
		if (player.transform.position.y < -340) {
						onlyOnce = 1;
						GetComponent<Camera> ().enabled = false;
						GameObject.Find ("Main Camera 2").GetComponent<Camera> ().enabled = true;
				}
	
		}
	}
