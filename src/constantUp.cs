/*
 * Moves this object up 0.001 units every frame, so its speed depends on frame rate; z is reset to
 * 0.
 */
using UnityEngine;

public class constantUp : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x, transform.position.y + .001f);
	}
}
