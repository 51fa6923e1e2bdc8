// The start: lays out the scenes, runs frames at 60 a second, delivers the clicks and the trigger
// a player would cause, and prints what the scripts did.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// One frame's time step in seconds. Every Run passes it to Host.Frame.
	/// </summary>
	const float frameTime = 1f / 60;

	static void Main()
	{
		// Set before the first load, or LoadScene would find no builder and lay out nothing for
		// the menu.
		Host.SceneBuilder = Scenes.Build;
		Host.LoadScene("menu");
		Console.WriteLine("scene loaded: " + Application.loadedLevelName);
		// Host.Frame starts each unstarted script in the same frame, so one frame is enough to
		// give every script its Start before the click arrives.
		Run(1);

		Console.WriteLine("menu: click the start button");
		Host.Send(GameObject.Find("start"), "OnMouseDown");
		Run(120);
		Console.WriteLine("player at x " + GameObject.Find("player").transform.position.x + "; it reaches the finish trigger");
		// The player's own collider goes in as the message argument, as if the player had touched
		// the finish.
		Host.Send(GameObject.Find("finish"), "OnTriggerEnter2D", GameObject.Find("player").GetComponent<Collider2D>());
		Run(400);
		Console.WriteLine("PlayerPrefs \"2\" = " + PlayerPrefs.GetInt("2") + ", \"lastLevel\" = \"" + PlayerPrefs.GetString("lastLevel") + "\"");

		Console.WriteLine("Escape");
		// Escape is held for exactly one frame. Input.GetKeyDown is true only on the first frame a
		// key is held, and clearing it afterwards stops later frames from seeing it still held.
		Host.Keys.Add(KeyCode.Escape);
		Run(1);
		Host.Keys.Clear();

		Console.WriteLine("level selection: click the locked level 3");
		Host.Send(GameObject.Find("3"), "OnMouseDown");
		Run(100);
		Console.WriteLine("still on " + Application.loadedLevelName);

		Console.WriteLine("click the right arrow");
		Host.Send(GameObject.Find("arrowRight"), "OnMouseDown");
		GUITexture fade = GameObject.Find("fader2").GetComponent<GUITexture>();
		for (int i = 1; i <= 36; i++)
		{
			Run(1);
			// Frame 20 is where the tests expect the camera on the next page. Frames 30 to 36 show
			// fader2's alpha falling once SceneFadeInOut takes over.
			if (i == 20 || i >= 30)
				Console.WriteLine("  frame " + i + ": camera x " + Camera.main.transform.position.x + ", fader2 alpha " + fade.color.a.ToString("0.000"));
		}

		Console.WriteLine("click the unlocked level 2");
		Host.Send(GameObject.Find("2"), "OnMouseDown");
		Run(100);
	}

	// Runs frames, printing each scene that loads.
	static void Run(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			// A level asked for during a frame loads only at the end of Host.Frame, so the name is
			// compared before and after it.
			string before = Application.loadedLevelName;
			Host.Frame(frameTime);
			if (Application.loadedLevelName != before)
				Console.WriteLine("scene loaded: " + Application.loadedLevelName);
		}
	}
}
