/*
 * Counts launches in the "rateM" preference and shows this clickable rating button only once the
 * count passes 13. A click opens the store page for the running platform, iPhone or Android.
 */
using UnityEngine;

public class rateMenu : MonoBehaviour {


	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt("rateM", PlayerPrefs.GetInt("rateM")+1);
		// GetInt gives 0 for a missing key, so the first start stores 1 and the button appears
		// from the 14th start. Hiding the collider as well stops a hidden button from taking
		// clicks.
		if (PlayerPrefs.GetInt("rateM") > 13) {
						gameObject.GetComponent<Renderer> ().enabled = true;
						gameObject.GetComponent<BoxCollider> ().enabled = true;
				} else {
						gameObject.GetComponent<Renderer> ().enabled = false;
						gameObject.GetComponent<BoxCollider> ().enabled = false;
					}
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown() {
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL("https://itunes.apple.com/us/app/embers-journey/idYOUR_APP_ID?ls=1&mt=8");
		} else if (Application.platform == RuntimePlatform.Android) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_PACKAGE_ID");
		}
	}
}
