// The host's scene layout for the walk: the objects that the scripts of the menu, the level
// selection and the numbered levels look up by name, with the real scripts added to them.
// Engine scenes are not rebuilt; only what the walk needs is laid out.
using UnityEngine;

public static class Scenes
{
	public static GameObject Make(string name, string tag = "Untagged")
	{
		return new GameObject(name) { tag = tag };
	}

	public static GameObject With<T>(this GameObject target) where T : Component, new()
	{
		target.AddComponent<T>();
		return target;
	}

	public static GameObject At(this GameObject target, float x, float y, float z = 0)
	{
		target.transform.position = new Vector3(x, y, z);
		return target;
	}

	public static void Build(string scene)
	{
		Make("Main Camera", "MainCamera").With<Camera>().At(0, 0, -10);
		// The texture first: fader2's Awake sets its inset.
		Make("fader2").With<GUITexture>().With<fader2>();
		Make("back").With<backToSelect>();
		if (scene == "menu")
			Menu();
		else if (scene == "levelSelection2")
			LevelSelection();
		else if (int.TryParse(scene, out _))
			Level();
	}

	static void Menu()
	{
		Make("start").With<BoxCollider>().With<menuStart>();
		Make("resume").With<BoxCollider>();
	}

	static void LevelSelection()
	{
		GameObject.Find("fader2").AddComponent<SceneFadeInOut>().enabled = false;
		// Pages: the camera goes to the x of the object named by the "add" index.
		for (int page = 0; page < 4; page++)
			Make((1000 + page).ToString()).At(20 * page - 20, 0);
		for (int halo = 1; halo <= 3; halo++)
			Make("Halo" + halo).With<Halo>();
		Make("arrowRight").With<BoxCollider>().With<arrowRight>();
		Make("arrowLeft").With<BoxCollider>().With<arrowLeft>();
		for (int number = 1; number <= 3; number++)
			Make(number.ToString()).With<Renderer>().With<BoxCollider>().With<color2>().With<level>();
	}

	static void Level()
	{
		// move's Awake renames "player 1" to "player", which the other scripts look up.
		Make("player 1", "Player").With<SpriteRenderer>().With<Rigidbody2D>().With<PolygonCollider2D>()
			.With<Halo>().With<Animator>().With<move>();
		Make("move").With<move2>();
		Make("blue").With<Renderer>();
		foreach (string button in new[] { "left", "right", "up" })
		{
			Make(button, button).With<Renderer>().With<BoxCollider>().With<allignLeft>();
			Make(button + "1", button).With<BoxCollider>().With<allignLeft>();
		}
		foreach (string name in new[] { "restart2", "pause6", "backarrow" })
			Make(name).With<Renderer>().With<BoxCollider>();
		foreach (string name in new[] { "number", "number2", "level2", "black" })
			Make(name).With<Renderer>();
		Make("colorHalo").With<Halo>();
		Make("fade").With<Renderer>().With<fade>();
		Make("finish").With<finish>().At(30, 0);
	}
}
