/*
 * Defines a component whose per-frame update does nothing.
 */
using UnityEngine;

public class startPause : MonoBehaviour {
	
		// Update is called once per frame
void Update () {

}
}
