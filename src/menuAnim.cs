/*
 * Starts the Animator's menuAnim state once level2 sets the shared PlayerPrefs flag to 1.
 */
using UnityEngine;

public class menuAnim : MonoBehaviour {

	private Animator anim;
	
	void Start () {

		anim = GetComponent<Animator> ();

	}
	
	void Update () {
		if(PlayerPrefs.GetInt("menuAnim") == 1)
		{
			anim.SetInteger ("menuAnim", 1);
		}
	}
}
