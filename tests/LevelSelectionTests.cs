/*
 * Checks level selection and the Escape key: the locked and open level buttons, their shading, the
 * page arrows with their fade, and going back a scene. Tests load levelSelection2 as laid out by
 * Scenes.LevelSelection and set the PlayerPrefs keys that open levels. They then click objects and
 * count frames to where the camera, halos, fader2's scripts and the loaded scene must be.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class LevelSelectionTests : Play
{
	[Fact]
	public void A_level_button_loads_its_level_only_when_unlocked()
	{
		Host.LoadScene("levelSelection2");
		PlayerPrefs.SetInt("2", 1);
		Run();
		// Only "2" is open, so "3" stays put for 100 frames, while "2" loads 65 frames after its
		// click.
		Click("3");
		Run(100);
		Assert.Equal("levelSelection2", Scene);
		Click("2");
		LoadsAfter(65, "2");
	}

	[Fact]
	public void Level_buttons_are_shaded_by_progress()
	{
		Host.LoadScene("levelSelection2");
		PlayerPrefs.SetInt("2", 1);
		Make("2b").With<Renderer>().With<color3>();
		PlayerPrefs.SetInt("2b", 1);
		Make("3b").With<Renderer>().With<color3>();
		Run();
		// color2 buttons: open "2" shows alpha 1 and locked "3" shows 60/255. color3 uses 80/255
		// for a locked button. Shading also sets levelShow.
		Assert.Equal(1, Alpha("2"));
		Assert.Equal(60 / 255f, Alpha("3"));
		Assert.Equal(1, Alpha("2b"));
		Assert.Equal(80 / 255f, Alpha("3b"));
		Assert.Equal(1, PlayerPrefs.GetInt("levelShow"));
	}

	[Fact]
	public void Right_arrow_moves_to_the_next_page_and_the_fade_then_clears()
	{
		Host.LoadScene("levelSelection2");
		Run();
		Assert.True(Halo(1).enabled);
		Click("arrowRight");
		// The camera holds at x 0 for 19 frames and jumps on the 20th. Page objects 1000 to 1003
		// sit at x -20, 0, 20 and 40, so the next page is x 20.
		Run(19);
		Assert.Equal(0, Position("Main Camera").x);
		Run();
		Assert.Equal(20, Position("Main Camera").x);
		Assert.True(Halo(2).enabled);
		Assert.False(Halo(1).enabled);

		var texture = Find("fader2").GetComponent<GUITexture>();
		// By frame 30 fader2's own script is off and SceneFadeInOut is on. Each frame
		// SceneFadeInOut lerps toward clear by fadeSpeed × deltaTime, so alpha must drop on every
		// frame.
		Run(10);
		Assert.True(Find("fader2").GetComponent<SceneFadeInOut>().enabled);
		Assert.False(Find("fader2").GetComponent<fader2>().enabled);
		for (int frame = 0; frame < 10; frame++)
		{
			float before = texture.color.a;
			Run();
			Assert.True(texture.color.a < before);
		}
	}

	/// <summary>
	/// Looks the component up by class name and casts it to Behaviour to read enabled.
	/// </summary>
	static Behaviour Halo(int number) => (Behaviour)Find("Halo" + number).GetComponent("Halo");

	[Fact]
	public void Left_arrow_goes_back_a_page_and_to_the_menu_past_the_first()
	{
		Host.LoadScene("levelSelection2");
		Run();
		Click("arrowRight");
		Run(40);
		Click("arrowLeft");
		Run(20);
		Assert.Equal(0, Position("Main Camera").x);
		Run(20);
		// On the first page, a left click goes back to the menu instead, 20 frames later.
		Click("arrowLeft");
		LoadsAfter(20, "menu");
	}

	[Theory]
	[InlineData("levelSelection2", "menu")]
	[InlineData("3", "levelSelection2")]
	[InlineData("menu", "menu")]
	public void Escape_goes_back_a_scene_and_quits_from_the_menu(string scene, string back)
	{
		Host.LoadScene(scene);
		Host.Keys.Add(KeyCode.Escape);
		Run();
		Assert.Equal(back, Scene);
		// Only the menu quits: from there the scene stays "menu" and QuitCalled is set.
		Assert.Equal(scene == "menu", Host.QuitCalled);
	}

	[Fact]
	public void Escape_held_for_several_frames_goes_back_one_scene()
	{
		Host.LoadScene("3");
		Host.Keys.Add(KeyCode.Escape);
		// After the load, the previous frame's keys still hold Escape, so Input.GetKeyDown stays
		// false. Six held frames go back only one scene.
		Run(6);
		Assert.Equal("levelSelection2", Scene);
		Assert.False(Host.QuitCalled);
	}
}
