using UnityEngine;

public class dim : MonoBehaviour {

	Animator anim;
	// Use this for initialization
	void Start () {
		
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
		if(PlayerPrefs.GetInt("dim1")==1)
		{
			anim.SetInteger("dim",1);
		
		
		}
	}
}
