/*
 * Keeps this object alive across scene loads, so it is not destroyed when a new scene opens.
 */
using UnityEngine;

public class music : MonoBehaviour {

	void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
	}
	
}
