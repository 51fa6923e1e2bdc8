/*
 * Moves this object left along its own axes and, once its x is below pos, resets it to (px, py,
 * 0).
 */
using UnityEngine;

public class moveLeft3 : MonoBehaviour {
	
	public float moveSpeed = 1.2F;
	public float pos;
	public float px;
	public float py;
	
	void Start () {
		
	}
	
	void Update () {

		gameObject.transform.Translate(Vector3.left * moveSpeed * Time.deltaTime * 5F);
		
		if(gameObject.transform.position.x < this.pos)
		{
			gameObject.transform.position = new Vector3(px, py,0F);
		}
		
	}
}
