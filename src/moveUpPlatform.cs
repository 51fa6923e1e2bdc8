/*
 * With default downward gravity and loc2 below loc1, the platform gets gravityScale g within 1.5
 * units above loc1 and -g within 1.5 units below loc2, so it reverses between them.
 */
using UnityEngine;

public class moveUpPlatform : MonoBehaviour {

	public float g = 0.7F;
	public float loc1;
	public float loc2;

	void Start () {
	
	}
	
	void Update () {

		if(gameObject.transform.position.y > loc1)
		{
			if(gameObject.transform.position.y < loc1 + 1.5F)
 			{
				gameObject.GetComponent<Rigidbody2D>().gravityScale = g;
			}
		}


		if(gameObject.transform.position.y < loc2)
		{
			if(gameObject.transform.position.y > loc2-1.5f)
			{
				gameObject.GetComponent<Rigidbody2D>().gravityScale = -g;			}
		}

	}
}
