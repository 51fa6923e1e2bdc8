/*
 * Stores the next level number under "lastLevel", sets the PlayerPrefs key of that number to 1 and
 * loads scene "770" when the player enters this trigger.
 */
using UnityEngine;

public class lastLevelFinish : MonoBehaviour {
	

	private float moveSpeed = 5; 
	
	
	private int started;
	private int frames;
	private string level;
	
	private int levelNumber;
	private int nextNumber;
	private int afterNextNumber;

	private string nextLevel;
	private string afterNextLevel;
	
	private float size1 = 10.1F;
	private float size2 = 3.81F;

	void Start () {
	
		level = Application.loadedLevelName;
		// The scene name must be an integer or int.Parse throws; in scene "3", nextLevel becomes "4".
		levelNumber = int.Parse(level);
		nextNumber = levelNumber+1;
		afterNextNumber = nextNumber+1;
		nextLevel = nextNumber.ToString();
		afterNextLevel= afterNextNumber.ToString();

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
			PlayerPrefs.SetString("lastLevel", nextLevel);
			Application.LoadLevel("770");
			PlayerPrefs.SetInt(nextLevel, 1);
		}
	}
	

}
