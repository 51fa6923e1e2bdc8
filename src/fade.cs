/*
 * Runs a level's opening sequence on a frame counter. Start reads "levelShow" and "help", hides
 * its own renderer and paints every "line"-tagged object opaque black; in help mode it also
 * freezes time and turns off halos, and when levelShow is 0 it hides the level number and label.
 * Update then steps through phases by frame count, driving the "help1" flag that help1.cs
 * animates, slides "blue" upward, and finally re-enables the player's move component and halo
 * and sets time running.
 */
using UnityEngine;

public class fade : MonoBehaviour {
	int time;
	int help;
	float playx,playy;
	int x;
	int levelShow;
	// Use this for initialization
	void Start () {
		levelShow=PlayerPrefs.GetInt("levelShow");
		help=PlayerPrefs.GetInt("help");
		this.gameObject.GetComponent<Renderer>().enabled=false;
		PlayerPrefs.SetInt("help1",0);
		if(help==1)
		{
			// A timeScale of 0 halts deltaTime-based motion, but Update still runs and the frame
			// counter keeps advancing, so the phases below still play; time runs again when control
			// returns.
			Time.timeScale=0;
			(GameObject.Find("colorHalo").GetComponent("Halo") as Behaviour).enabled=false;
			(GameObject.Find("player").GetComponent("Halo") as Behaviour).enabled =false;
			GameObject[] go = GameObject.FindGameObjectsWithTag("line");
			foreach( GameObject g in go)
			{
				g.GetComponent<Renderer>().material.color=new Color32 (0,0,0,255);
				
			}
		}
		
		else
		{
			GameObject[] go = GameObject.FindGameObjectsWithTag("line");
			foreach( GameObject g in go)
			{
				g.GetComponent<Renderer>().material.color=new Color32 (0,0,0,255);
				
			}
		}

		if(levelShow==0)
		{

		(GameObject.Find("colorHalo").GetComponent("Halo") as Behaviour).enabled=false;
		GameObject.Find ("number2").GetComponent<Renderer>().enabled=false;
		GameObject.Find ("level2").GetComponent<Renderer>().enabled=false;
		


		}
	
	}
	
	// Update is called once per frame
	byte countdown=15;
	float moveSpeed3=1;
	void Update () {
	
		// time counts frames, not seconds, so phase lengths vary with frame rate: frames 70 to 190
		// reveal the player, 191 to 285 call the helper in, and from 287 control returns.
		time++;
		// Lowers countdown once per 17 frames from 15 to 0 and stops there, since a byte would wrap
		// below zero.
		if(time%17==0 && countdown>0)
		{
			countdown--;
		}

		if(time>=70 && time <=(70+120))
		{
			if(help==1)
			{(GameObject.Find("player").GetComponent("Halo") as Behaviour).enabled =false;}
			GameObject.Find("player").GetComponent<Renderer>().enabled=true;
			PlayerPrefs.SetInt("fade",1);
			if(help==1)
			{
				PlayerPrefs.SetInt("help1",1);
			}
		}
		else
		{
		
		if(time<70)
		{
		
			if(help==1)
			{
		playx=GameObject.Find("player").transform.position.x;
		playy=GameObject.Find("player").transform.position.x;
			}
		}
			
		else if (time> (70+120) && time <(70+120+96))
		{

			if(help==1)
			{(GameObject.Find("player").GetComponent("Halo") as Behaviour).enabled =false;
				PlayerPrefs.SetInt("help1",2);
				
			}
		}
			
			else if (time >(70+120+96))
			{

				// This branch repeats every frame after 286, re-enabling move and the halo each
				// time.
				GameObject.Find("player").GetComponent<move>().enabled=true;
				Time.timeScale=1;
				PlayerPrefs.SetInt("help1",0);
				(GameObject.Find("player").GetComponent("Halo") as Behaviour).enabled =true;
		}
		}
		



		if(time>180)
		{
			GameObject.Find ("number2").GetComponent<Renderer>().enabled=false;
			GameObject.Find ("level2").GetComponent<Renderer>().enabled=false;

		}
		// From frame 41 to 100, "blue" rises moveSpeed3 units per second; then it stops and is hidden.
		if(time>40 && time<=100)
		{
			GameObject.Find("blue").transform.Translate(Vector3.up * moveSpeed3 * Time.deltaTime*1);
		}
		else if(time>100)
		{
			GameObject.Find("blue").transform.Translate(Vector3.up * moveSpeed3 * Time.deltaTime*0);
			GameObject.Find("blue").GetComponent<Renderer>().enabled=false;
		}
	}
}
