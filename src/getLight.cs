/*
 * Gives the player its light on pickup. Start hides the hint and the player's halo; entering the
 * trigger hides the flame, shows the hint, moves the halo from player2 to player, switches from
 * the lightD light to light1, and swaps the player's material while hiding its renderer in favour
 * of playerUnder.
 */
using UnityEngine;

public class getLight : MonoBehaviour {
	public Material newMaterialRef ;
	// Use this for initialization
	void Start () {
		GameObject.Find("hint").GetComponent<Renderer>().enabled=false;
		(GameObject.Find("player").GetComponent("Halo") as Behaviour).enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag=="Player")
		{
			GameObject.Find("flame").GetComponent<Renderer>().enabled=false;
			GameObject.Find("hint").GetComponent<Renderer>().enabled=true;
			(GameObject.Find("player").GetComponent("Halo") as Behaviour).enabled=true;
			(GameObject.Find("player2").GetComponent("Halo") as Behaviour).enabled=false;
			GameObject.Find("light1").GetComponent<Light>().enabled=true;
			GameObject.Find("lightD").GetComponent<Light>().enabled=false;
			GameObject.Find ("player").GetComponent<Renderer>().material =  newMaterialRef;
			GameObject.Find ("player").GetComponent<Renderer>().enabled=false;
			GameObject.Find("playerUnder").GetComponent<Renderer>().enabled=true;

		}
	}
}
