/*
 * Moves this object up along its own axes at moveSpeed × 5 units per second.
 */
using UnityEngine;

public class moveUp2 : MonoBehaviour {

	public float moveSpeed = 1.2F;

	void Start () {
	
	}
	
	void Update () {

		gameObject.transform.Translate(Vector3.up * moveSpeed * Time.deltaTime * 5F);

	}
}
