/*
 * Exercises the menu-side scenes by building each scene, adding the scripted objects under test,
 * stepping frames at 1/60 s and asserting on the loaded scene, stored PlayerPrefs, positions,
 * renderer alpha and opened URLs. Objects the tests click without making, such as start and
 * resume, come from the scene as built for each load. Helpers like Loads, RateButton and
 * ControlScreen rebuild a scene so one test can check several starts or choices in turn.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class MenuTests : Play
{
	[Theory]
	[InlineData(0, "NewIntroTest")]
	[InlineData(1, "menu")]
	public void Splash_waits_then_loads_the_intro_on_first_run_and_the_menu_after(int intro, string next)
	{
		Host.LoadScene("splash");
		// The intro key is set after the scene load but before the first frame, and 0 selects the
		// intro scene while 1 selects the menu.
		PlayerPrefs.SetInt("intro", intro);
		Make("timer").With<PrilatorTimer>();
		// After 200 frames the splash is still up, and the switch happens on frame 201.
		Run(200);
		Assert.Equal("splash", Scene);
		Run();
		Assert.Equal(next, Scene);
	}

	[Fact]
	public void Start_loads_level_1_and_then_gives_way_to_resume()
	{
		Host.LoadScene("menu");
		Run();
		// Resume sits at y 100 before any start, and after a start it swaps places with start
		// (start 100, resume 0).
		Assert.Equal(100, Position("resume").y);
		Click("start");
		Run();
		Assert.Equal("1", Scene);
		Assert.Equal(1, PlayerPrefs.GetInt("start1"));

		Host.LoadScene("menu");
		Run();
		Assert.Equal(100, Position("start").y);
		Assert.Equal(0, Position("resume").y);
	}

	[Fact]
	public void Play_parts_the_moons_and_loads_level_selection_at_frame_250()
	{
		Host.LoadScene("menu");
		Make("play").With<level2>();
		Make("moon1");
		Make("moon2");
		var anim = Make("title").With<Animator>().With<menuAnim>().GetComponent<Animator>();
		Run();
		Click("play");
		// Counted from the click, 129 + 1 + 120 frames puts the level selection load at frame 250.
		Run(129);
		Assert.Equal(1, anim.GetInteger("menuAnim"));
		Assert.Equal(0, Position("moon1").y);
		Run();
		// Frame 130 is the first one where the moons leave y 0 in opposite directions.
		Assert.True(Position("moon1").y < 0 && Position("moon2").y > 0);
		LoadsAfter(120, "levelSelection2");
	}

	[Fact]
	public void Level_selection_button_fades_then_loads_after_70_frames()
	{
		Host.LoadScene("menu");
		Make("select").With<levelSelection>();
		Run();
		Assert.False(Find("fader2").GetComponent<fader2>().enabled);
		Click("select");
		// For 70 frames after the click the fader is on but the menu remains, and the load comes
		// on frame 71.
		Run(70);
		Assert.True(Find("fader2").GetComponent<fader2>().enabled);
		Assert.Equal("menu", Scene);
		Run();
		Assert.Equal("levelSelection2", Scene);
	}

	[Fact]
	public void Buttons_load_their_scene_at_once()
	{
		Loads<menu>("levelSelection2");
		Loads<options>("options");
		Loads<creditsButton>("credits");
		Loads<home>("menu");
	}

	static void Loads<T>(string scene) where T : Component, new()
	{
		// The start scene serves as a neutral host, so the only clickable object is the button of
		// type T and the next frame must load its target.
		Host.LoadScene("start");
		Make("button").With<T>();
		Run();
		Click("button");
		Run();
		Assert.Equal(scene, Scene);
	}

	[Fact]
	public void Delete_erases_progress_and_restarts_the_intro()
	{
		Host.LoadScene("menu");
		PlayerPrefs.SetInt("2", 1);
		PlayerPrefs.SetInt("intro", 1);
		Make("delete").With<delete>();
		Click("delete");
		Run();
		Assert.Equal("NewIntroTest", Scene);
		Assert.Equal(0, PlayerPrefs.GetInt("2") + PlayerPrefs.GetInt("intro"));
	}

	[Fact]
	public void Rate_button_shows_from_the_14th_start_and_opens_the_platforms_store()
	{
		PlayerPrefs.SetInt("rateM", 12);
		// Each RateButton call loads the menu again and counts as another start: with the count at
		// 12, the first load keeps the button hidden and unclickable and the second shows it.
		Assert.False(RateButton().GetComponent<BoxCollider>().enabled);
		Assert.False(Shown("rate"));
		Assert.True(RateButton().GetComponent<BoxCollider>().enabled);
		Assert.True(Shown("rate"));

		Click("rate");
		// On the default platform a click opens nothing, so the Android and iPhone URLs land at
		// indices 0 and 1.
		Assert.Empty(Host.OpenedURLs);
		Application.platform = RuntimePlatform.Android;
		Click("rate");
		Application.platform = RuntimePlatform.IPhonePlayer;
		Click("rate");
		Assert.Contains("play.google.com", Host.OpenedURLs[0]);
		Assert.Contains("itunes.apple.com", Host.OpenedURLs[1]);
	}

	static GameObject RateButton()
	{
		Host.LoadScene("menu");
		var button = Make("rate").With<Renderer>().With<BoxCollider>().With<rateMenu>();
		Run();
		return button;
	}

	[Fact]
	public void Help_on_and_off_store_the_choice_and_shade_the_other_button()
	{
		Host.LoadScene("options");
		Make("on").With<Renderer>().With<on>();
		Make("off").With<Renderer>().With<off>();
		Run();
		Assert.Equal(1, Alpha("off"));
		// The button not chosen is drawn at 60/255 alpha while the chosen one stays fully opaque.
		Assert.Equal(60 / 255f, Alpha("on"));
		Click("on");
		Run();
		Assert.Equal(1, PlayerPrefs.GetInt("help"));
		Assert.Equal(1, Alpha("on"));
		Assert.Equal(60 / 255f, Alpha("off"));
		Click("off");
		Run();
		Assert.Equal(0, PlayerPrefs.GetInt("help"));
		Assert.Equal(1, Alpha("off"));
	}

	[Fact]
	public void Control_choice_is_saved_in_options_and_ends_the_intro_in_introControls2()
	{
		ControlScreen("options");
		Click("buttons");
		Run();
		Assert.Equal("buttons", PlayerPrefs.GetString("control"));
		Assert.Equal(1, Alpha("buttons"));
		Assert.Equal(60 / 255f, Alpha("touch"));
		Click("touch");
		Run();
		Assert.Equal("touch", PlayerPrefs.GetString("control"));
		Assert.Equal(1, Alpha("touch"));
		// In options the choice only changes the control key, leaving the scene and intro flag
		// untouched.
		Assert.Equal(("options", 0), (Scene, PlayerPrefs.GetInt("intro")));

		foreach (string choice in new[] { "touch", "buttons" })
		{
			ControlScreen("introControls2");
			Click(choice);
			Run();
			Assert.Equal(("0", 1, choice), (Scene, PlayerPrefs.GetInt("intro"), PlayerPrefs.GetString("control")));
			// Clearing the flag puts both loop passes in the same state as the first.
			PlayerPrefs.SetInt("intro", 0);
		}
	}

	static void ControlScreen(string scene)
	{
		Host.LoadScene(scene);
		Make("touch").With<Renderer>().With<controlsIntro>();
		Make("buttons").With<Renderer>().With<buttonsIntro>();
		Run();
	}

	[Fact]
	public void Credits_load_once_the_set_seconds_have_passed()
	{
		Host.LoadScene("last");
		Make("timer").With<Last>().GetComponent<Last>().time = 10;
		// Each frame here lasts one second, so after nine frames the timer set to 10 has not run
		// out and the tenth loads credits.
		Host.Frames(9, 1);
		Assert.Equal("last", Scene);
		Host.Frames(1, 1);
		Assert.Equal("credits", Scene);
	}

	[Fact]
	public void Music_and_sound_outlive_a_scene_load_and_the_sound_plays_at_frame_100()
	{
		Host.LoadScene("menu");
		var music = Make("music").With<AudioSource>().With<music>();
		var sound = Make("sound").With<AudioSource>().With<sound2>().GetComponent<AudioSource>();
		// The sound stays silent for 99 frames and plays from frame 100.
		Run(99);
		Assert.False(sound.isPlaying);
		Run();
		Assert.True(sound.isPlaying);
		Click("start");
		Run();
		Assert.Equal("1", Scene);
		// Both survive the move to level 1 as the same instances, while the menu's start button
		// does not.
		Assert.Same(music, Find("music"));
		Assert.Same(sound, Find("sound").GetComponent<AudioSource>());
		Assert.Null(Find("start"));
	}
}
