/*
 * Moves right along its own axes each frame; once its world y exceeds pos, it is placed at y -7
 * with its x from before the move and z 0.
 */
using UnityEngine;

public class moveVertical : MonoBehaviour {

	public float moveSpeed = 1.2F;
	public float pos;

	void Start () {
	
	}
	
	void Update () {
	
		float valx;
		
		valx = gameObject.transform.position.x;
		
		gameObject.transform.Translate(Vector3.right * moveSpeed * Time.deltaTime * 5F);
		
		if(gameObject.transform.position.y > pos)
		{
			gameObject.transform.position = new Vector3(valx, -7F,0F);
		}
		
	}
}
