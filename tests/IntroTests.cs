/*
 * Checks the intro scripts: the rise into level 0, the third and fourth intro exits, the hazard
 * that resets the fall, the following camera and the title animation. The tests move objects by
 * hand, raise triggers and count frames, asserting scene loads, PlayerPrefs and camera state.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class IntroTests : Play
{
	/// <summary>
	/// NewIntroTest matches no case in Scenes.Build, so only the camera, fader2 and back are laid
	/// out. "998" parses as a number, so it gets a full level as well. Either way a bare player
	/// tagged Player is added.
	/// </summary>
	static void Intro(string scene)
	{
		Host.LoadScene(scene);
		Make("player", "Player").With<Renderer>().With<PolygonCollider2D>();
	}

	[Fact]
	public void Rising_above_24_ends_the_intro_with_touch_controls_in_level_0()
	{
		Intro("NewIntroTest");
		var rise = Make("rise").With<introTransition>();
		Run();
		// The first frame alone records lastLevel "0", before any rise.
		Assert.Equal("0", PlayerPrefs.GetString("lastLevel"));
		// At exactly y 24 the scene stays, while 24.1 loads "0". The rise must be strictly above
		// 24.
		rise.transform.position = new Vector3(0, 24);
		Run();
		Assert.Equal("NewIntroTest", Scene);
		rise.transform.position = new Vector3(0, 24.1f);
		Run();
		Assert.Equal(("0", "touch", 1), (Scene, PlayerPrefs.GetString("control"), PlayerPrefs.GetInt("intro")));
	}

	[Fact]
	public void Third_intro_trigger_hides_the_player_fades_at_120_and_loads_998_at_160()
	{
		Intro("NewIntroTest");
		Make("exit").With<thirdIntro>();
		Run();
		Enter("exit");
		Assert.False(Shown("player"));
		// The fade is off after 119 frames and on at the 120th. "998" follows 40 frames later, 160
		// after the trigger.
		Run(119);
		Assert.False(Find("fader2").GetComponent<fader2>().enabled);
		Run();
		Assert.True(Find("fader2").GetComponent<fader2>().enabled);
		LoadsAfter(40, "998");
	}

	[Fact]
	public void Fourth_intro_sets_touch_controls_and_loads_introControls_130_frames_after_the_trigger()
	{
		Intro("998");
		Make("exit").With<fourthIntro>();
		Run();
		// Touch control is chosen on the first frame, before the exit is touched.
		Assert.Equal("touch", PlayerPrefs.GetString("control"));
		Enter("exit");
		// The check here is the GUITexture itself, on at frame 100. introControls loads 30 frames
		// later: 100 + 30 = 130.
		Run(99);
		Assert.False(Find("fader2").GetComponent<GUITexture>().enabled);
		Run();
		Assert.True(Find("fader2").GetComponent<GUITexture>().enabled);
		LoadsAfter(30, "introControls");
	}

	[Fact]
	public void Intro_hazard_puts_the_player_back_above_the_falling_line()
	{
		Intro("NewIntroTest");
		Make("linefall");
		Make("hazard").With<introdie>();
		Find("player").transform.position = new Vector3(9, -80);
		// No frame runs first, so the hazard acts without any Start. The player goes from (9, -80)
		// to (4.1, -62.17), and linefall is set 0.212 lower at -62.382.
		Enter("hazard");
		Assert.Equal((4.1f, -62.17f), (Position("player").x, Position("player").y));
		Assert.Equal(-62.382f, Position("linefall").y);
	}

	[Fact]
	public void Intro_camera_follows_the_fall_then_hands_over_below_340()
	{
		Intro("NewIntroTest");
		var second = Make("Main Camera 2").With<Camera>().GetComponent<Camera>();
		// The following camera starts at x 1, z -10. The second camera must be switched off after
		// the first frame.
		var follow = Make("follow").At(1, 0, -10).With<Camera>().With<IntroDisable>();
		Run();
		Assert.False(second.enabled);
		Find("player").transform.position = new Vector3(2, -50);
		Run();
		Assert.Equal(0, follow.transform.position.y);
		// At player x 2 the camera stays at y 0. At x 4 it takes the player's y while keeping its
		// own x and z.
		Find("player").transform.position = new Vector3(4, -50);
		Run();
		Assert.Equal((1f, -50f, -10f), (follow.transform.position.x, follow.transform.position.y, follow.transform.position.z));
		// Below y -340 the following camera turns off and the second one takes over.
		Find("player").transform.position = new Vector3(4, -341);
		Run();
		Assert.False(follow.GetComponent<Camera>().enabled);
		Assert.True(second.enabled);
	}

	[Fact]
	public void Intro_animation_stops_when_a_bump_arrives()
	{
		Intro("NewIntroTest");
		var anim = Make("title").With<Animator>().With<stopIntro>().GetComponent<Animator>();
		Make("rock", "bump").With<Collider2D>();
		Run();
		Enter("title");
		Assert.Equal(0, anim.GetInteger("intro"));
		// Only a collider tagged bump sets the intro parameter to 1. A plain trigger leaves it at
		// 0.
		Enter("title", "rock");
		Assert.Equal(1, anim.GetInteger("intro"));
	}
}
