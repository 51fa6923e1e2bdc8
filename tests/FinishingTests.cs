/*
 * Checks the scripts that end a level or carry the player elsewhere: finish, finishBackup,
 * FinishZero, lastLevelFinish, backPortal and the menu portals. Each test loads a numbered scene
 * laid out by Scenes.Level and adds the script under test on a new object. It raises that object's
 * trigger and asserts the PlayerPrefs keys written, the player's state and, in most tests, the
 * frame count until fader2 turns on and the next scene loads.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class FinishingTests : Play
{
	[Fact]
	public void Finish_unlocks_the_next_level_sets_lastLevel_and_loads_it_after_6_seconds()
	{
		Host.LoadScene("1");
		Run();
		Enter("finish");
		// Finishing level 1 opens key "2" (the key the level buttons read), sets lastLevel to "2",
		// and sets start1 to 1.
		Assert.Equal((1, "2", 1), (PlayerPrefs.GetInt("2"), PlayerPrefs.GetString("lastLevel"), PlayerPrefs.GetInt("start1")));
		Assert.False(Shown("player"));
		Assert.Equal(0, Find("player").GetComponent<Rigidbody2D>().gravityScale);
		// fader2 must stay off through frame 290 after the trigger and be on by frame 310. The
		// scene is still "1" at that point and becomes "2" within the next 60 frames.
		Run(290);
		Assert.False(Find("fader2").GetComponent<fader2>().enabled);
		Run(20);
		Assert.True(Find("fader2").GetComponent<fader2>().enabled);
		Assert.Equal(30, Position("player").y);
		Assert.Equal("1", Scene);
		Run(60);
		Assert.Equal("2", Scene);
	}

	[Fact]
	public void Finishing_an_earlier_level_keeps_lastLevel_once_the_level_after_next_is_open()
	{
		Host.LoadScene("1");
		// Level 3 is already open and lastLevel is "5", as for a player who has gone further.
		// Finishing level 1 by either trigger must leave lastLevel alone while still opening "2".
		PlayerPrefs.SetInt("3", 1);
		PlayerPrefs.SetString("lastLevel", "5");
		Make("finish2").With<finishBackup>();
		Run();
		Enter("finish");
		Assert.Equal("5", PlayerPrefs.GetString("lastLevel"));
		Enter("finish2");
		Assert.Equal("5", PlayerPrefs.GetString("lastLevel"));
		Assert.Equal(1, PlayerPrefs.GetInt("2"));
	}

	[Fact]
	public void Backup_finish_counts_230_frames_before_loading_the_next_level()
	{
		Host.LoadScene("4");
		Make("finish2").With<finishBackup>();
		Run();
		Enter("finish2");
		// Level 4's backup finish opens "5" and records it as lastLevel.
		Assert.Equal(("5", 1), (PlayerPrefs.GetString("lastLevel"), PlayerPrefs.GetInt("5")));
		LoadsAfter(230, "5");
	}

	[Fact]
	public void Level_zero_finish_fades_at_frame_170_and_returns_to_the_menu_at_230()
	{
		Host.LoadScene("0");
		Make("end").With<FinishZero>();
		Run();
		Enter("end");
		Assert.Equal(1, PlayerPrefs.GetInt("pulse"));
		// The fade starts on exactly the 170th frame: still off after 169, on one frame later.
		// That frame also clears pulse, and the menu loads 60 frames on, 230 in all.
		Run(169);
		Assert.False(Find("fader2").GetComponent<fader2>().enabled);
		Run();
		Assert.True(Find("fader2").GetComponent<fader2>().enabled);
		Assert.Equal(0, PlayerPrefs.GetInt("pulse"));
		LoadsAfter(60, "menu");
	}

	[Fact]
	public void Last_level_finish_unlocks_the_next_number_and_loads_770()
	{
		Host.LoadScene("9");
		Make("end").With<lastLevelFinish>();
		Run();
		Enter("end");
		Run();
		// After one frame the scene is "770" rather than level "10", although "10" is still
		// unlocked and recorded.
		Assert.Equal(("770", "10", 1), (Scene, PlayerPrefs.GetString("lastLevel"), PlayerPrefs.GetInt("10")));
	}

	[Fact]
	public void Back_portal_returns_to_the_level_below_after_150_frames()
	{
		Host.LoadScene("3");
		Make("portal").With<backPortal>();
		Run();
		Enter("portal");
		Assert.Equal(0, Find("player").GetComponent<Rigidbody2D>().gravityScale);
		LoadsAfter(150, "2");
	}

	[Fact]
	public void Menu_portals_send_the_player_between_each_other()
	{
		Host.LoadScene("1");
		// The return portal sits at (10, -4) and the first portal at (2, 3).
		Make("portal1").At(2, 3).With<menuPortal>();
		Make("portalreturn1").At(10, -4).With<menuPortalReturn>();
		Make("stone").With<Collider2D>();
		Run();
		// The portal reacts only to the player. A trigger from stone leaves the player at x 0.
		Enter("portal1", "stone");
		Assert.Equal(0, Position("player").x);
		Enter("portal1");
		// The player lands 0.66 below the other portal: -4 - 0.66 = -4.66. Going back puts it 0.66
		// above: 3 + 0.66 = 3.66.
		Assert.Equal((10f, -4.66f), (Position("player").x, Position("player").y));
		Enter("portalreturn1");
		Assert.Equal((2f, 3.66f), (Position("player").x, Position("player").y));
	}
}
