/*
 * Pins this object to the inspector-set (x, y) at z 0 every frame, undoing other movement.
 */
using UnityEngine;

public class fixLoc : MonoBehaviour {
	public float x, y;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		this.gameObject.transform.position=new Vector3(x,y,0);
	}
}
