// Test helpers: each test starts from an empty engine whose scenes the start's layout builds.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play
{
	protected Play()
	{
		Host.Reset();
		Host.SceneBuilder = Scenes.Build;
	}

	protected static string Scene => Application.loadedLevelName;
	protected static GameObject Find(string name) => GameObject.Find(name);
	protected static void Run(int frames = 1) => Host.Frames(frames, 1f / 60);
	// The scene stays for frames - 1 more frames and the next one loads on the last.
	protected static void LoadsAfter(int frames, string next)
	{
		string scene = Scene;
		Run(frames - 1);
		Assert.Equal(scene, Scene);
		Run();
		Assert.Equal(next, Scene);
	}

	protected static void Click(string name) => Host.Send(Find(name), "OnMouseDown");

	// A trigger message to the scripts of one object, raised by another object's 2D collider.
	protected static void Enter(string trigger, string by = "player", string message = "OnTriggerEnter2D")
	{
		Host.Send(Find(trigger), message, Find(by).GetComponent<Collider2D>());
	}

	protected static float Alpha(string name) => Find(name).GetComponent<Renderer>().material.color.a;
	protected static bool Shown(string name) => Find(name).GetComponent<Renderer>().enabled;
	protected static Vector3 Position(string name) => Find(name).transform.position;
}
