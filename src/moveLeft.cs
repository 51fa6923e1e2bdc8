/*
 * Scrolls this object left along its own axes at moveSpeed × 5 units per second.
 */
using UnityEngine;

public class moveLeft : MonoBehaviour {

	public float moveSpeed = 1.2F;

	void Start () {
	
	}
	
	void Update () {
	
		gameObject.transform.Translate(Vector3.left * moveSpeed * Time.deltaTime * 5F);

	}
}
