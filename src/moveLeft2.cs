/*
 * Scrolls this object left at moveSpeed × 5 units per second and, once its x drops below pos, puts
 * it back at x 12 with its previous y and z 0.
 */
using UnityEngine;

public class moveLeft2 : MonoBehaviour {

	public float moveSpeed = 1.2F;
	public float pos;

	void Start () {
	
	}
	
	void Update () {
	
		float valy;
		
		valy = gameObject.transform.position.y;

		gameObject.transform.Translate(Vector3.left * moveSpeed * Time.deltaTime * 5F);

		if(gameObject.transform.position.x < pos)
		{
			gameObject.transform.position = new Vector3(12F,valy,0F);
		}

	}
}
