/*
 * Raises this object until its y passes 26, then stops it. Each frame while the player's x is
 * above -2.85, waterPhysics.underThis grows by 0.003; otherwise it is set to -2.56 and the player
 * draws at sortingOrder 32767.
 */
using UnityEngine;

public class moveUp : MonoBehaviour {

	public float moveSpeed = 1.2F;
	private GameObject player;

	void Start () {
		player = GameObject.Find ("player");
	}
	
	void Update () {
		
		gameObject.transform.Translate(Vector3.up * moveSpeed * Time.deltaTime * 5F);
		
		if(player.transform.position.x > -2.85F)
		{
			player.GetComponent<waterPhysics>().underThis = player.GetComponent<waterPhysics>().underThis + 0.003F;
		}
		else
		{
			player.GetComponent<waterPhysics> ().underThis = -2.56F; 
			player.GetComponent<Renderer>().sortingOrder = 32767;
		}
		
		if(gameObject.transform.position.y > 26F)
		{
			moveSpeed = 0F;
		}
	}
}
