/*
 * Stores the next level number under "lastLevel", sets the PlayerPrefs key of that number to 1 and
 * loads scene "770" when the player enters this trigger.
 */
using UnityEngine;

public class lastLevelFinish : MonoBehaviour {
	

	private float moveSpeed = 5; 
	
	
	private int x;
	private int xx;
	private string level;
	
	private int level1;
	private int level2;
	private int level4;

	private string level3;
	private string level5;
	
	private float size1 = 10.1F;
	private float size2 = 3.81F;

	void Start () {
	
		level = Application.loadedLevelName;
		// The scene name must be an integer or int.Parse throws; in scene "3", level3 becomes "4".
		level1 = int.Parse(level);
		level2 = level1+1;
		level4 = level2+1;
		level3 = level2.ToString();
		level5= level4.ToString();

		GameObject.Find("fader2").GetComponent<fader2>().enabled = false;
		GameObject.Find("fader2").GetComponent<GUITexture>().enabled = false; 
		PlayerPrefs.SetInt("pulse", 0);
	}
	
	void Update () {
		
	}

	public void OnTriggerEnter2D(Collider2D other)
	{
	
		if(other.gameObject.tag == "Player")
		{
			PlayerPrefs.SetString("lastLevel", level3);
			Application.LoadLevel("770");
			PlayerPrefs.SetInt(level3, 1);
		}
	}
	

}
