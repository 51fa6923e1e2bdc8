/*
 * Drives level 1 under each control mode and checks walking, jumping, hazards, help mode and hint
 * objects through positions, body velocity, sprite and Animator values. Level stores the control
 * choice before loading the scene, then adds the collision helpers and a wall, line and platform
 * and runs one frame. Contacts are faked with Enter, which sends trigger stay or exit messages
 * naming the object that touches. At 1/60 s per frame, 60 frames of walking at 3.5 units per
 * second end at x 3.5.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class PlayingTests : Play
{
	static Rigidbody2D Body => Find("player").GetComponent<Rigidbody2D>();

	static void Level(string control)
	{
		// The control key must be stored before the load, so the level starts in that mode.
		PlayerPrefs.SetString("control", control);
		Host.LoadScene("1");
		Make("col").With<col>();
		Make("colLeft").With<colLeft>();
		Make("feet").With<colJump>();
		Make("wall", "line").With<Renderer>().With<Collider2D>();
		Make("platform").With<Collider2D>();
		Run();
	}

	[Fact]
	public void Buttons_mode_walks_by_arrow_keys_until_a_wall_and_by_holding_a_button()
	{
		Level("buttons");
		Assert.True(Shown("left"));
		Assert.False(Find("move").GetComponent<move2>().enabled);
		Host.Keys.Add(KeyCode.RightArrow);
		Run(60);
		// Holding the right arrow for 60 frames (one second) ends at x 3.5.
		Assert.Equal(3.5f, Position("player").x, 3);

		Enter("col", "wall", "OnTriggerStay2D");
		Run(60);
		// While the wall stays in the col trigger, rightward walking stops, so x does not change.
		Assert.Equal(3.5f, Position("player").x, 3);
		Enter("col", "wall", "OnTriggerExit2D");
		Host.Keys.Clear();

		Vector3 right = Position("right");
		// The right button's world position is mapped to a 1280x720 screen, taking the view as
		// 8.889 units to each side and 5 up and down, which turns the touch into a press on that
		// button.
		Host.Touches.Add(new Touch { phase = TouchPhase.Stationary, position = new Vector2((right.x / 8.889f + 1) / 2 * 1280, (right.y / 5 + 1) / 2 * 720) });
		Run(60);
		// One more second of holding adds another 3.5, ending near x 7.
		Assert.Equal(7f, Position("player").x, 2);
		Assert.Equal("PR4", Find("player").GetComponent<SpriteRenderer>().sprite.name);
	}

	[Fact]
	public void Touch_mode_hides_the_buttons_and_walks_by_swiping_from_where_the_finger_landed()
	{
		Level("touch");
		Assert.True(Find("move").GetComponent<move2>().enabled);
		Assert.False(Shown("left"));
		Assert.Equal(-10, Position("up1").y);
		Host.Touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2(200, 300) });
		Run();
		Host.Touches[0] = new Touch { phase = TouchPhase.Moved, position = new Vector2(260, 300) };
		// A drag 60 px to the right of where the finger landed walks right and reaches 3.5 in one
		// second.
		Run(60);
		Assert.Equal(3.5f, Position("player").x, 3);
		Host.Touches[0] = new Touch { phase = TouchPhase.Moved, position = new Vector2(150, 300) };
		Run(30);
		// Past the landing point at 200, 150 walks left, and 30 frames take off 1.75 units.
		Assert.Equal(1.75f, Position("player").x, 3);

		Host.Touches[0] = new Touch { phase = TouchPhase.Began, position = new Vector2(1000, 300) };
		Run();
		// A tap with no ground contact gives no jump, and the one after the feet touch the
		// platform sets 420 * 0.02 = 8.4.
		Assert.Equal(0, Body.velocity.y);
		Enter("feet", "platform", "OnTriggerStay2D");
		Run();
		Assert.Equal(420 * 0.02f, Body.velocity.y, 3);
	}

	[Fact]
	public void A_jump_needs_ground_contact_and_half_a_second_since_the_last()
	{
		Level("buttons");
		// The 40 frames (about 0.67 s) exceed the half-second gap that is needed before the first
		// jump.
		Run(40);
		Host.Keys.Add(KeyCode.UpArrow);
		Enter("player", "platform", "OnTriggerStay2D");
		Assert.Equal(0, Body.velocity.y);
		Enter("feet", "platform", "OnTriggerStay2D");
		Enter("player", "wall", "OnTriggerStay2D");
		// With the feet on the ground, contact with the wall sets off the jump even though the
		// platform alone did not.
		Assert.Equal(8.4f, Body.velocity.y, 3);
		Run(20);
		Enter("player", "platform", "OnTriggerStay2D");
		Assert.Equal(8.4f, Body.velocity.y, 3);
		Make("Platform").With<Collider2D>();
		// After 40 frames since the jump, contact with the object named Platform still does not
		// raise velocity.
		Run(20);
		Enter("player", "Platform", "OnTriggerStay2D");
		Assert.Equal(8.4f, Body.velocity.y, 3);
		Enter("feet", "platform", "OnTriggerExit2D");
		Enter("player", "platform", "OnTriggerStay2D");
		Assert.Equal(8.4f, Body.velocity.y, 3);
		Enter("feet", "platform", "OnTriggerStay2D");
		Enter("player", "platform", "OnTriggerStay2D");
		// Feet back on the platform let the second jump add 8.4 to the first, reaching 16.8.
		Assert.Equal(16.8f, Body.velocity.y, 3);
	}

	[Fact]
	public void Backup_controls_walk_by_keys_and_jump_from_ground_every_30_frames()
	{
		Level("");
		Make("backup").With<backupMove>();
		Host.Keys.Add(KeyCode.LeftArrow);
		Run(60);
		Assert.Equal(-3.5f, Position("player").x, 3);
		Host.Keys.Add(KeyCode.UpArrow);
		Enter("backup", "platform", "OnTriggerStay2D");
		// The second contact in the same frame does not jump again, so velocity stays at 8.6.
		Enter("backup", "platform", "OnTriggerStay2D");
		Assert.Equal(8.6f, Body.velocity.y, 3);
		Enter("backup", "wall", "OnTriggerStay2D");
		Make("stone").With<Collider2D>();
		Run(31);
		Enter("backup", "stone", "OnTriggerStay2D");
		// After 31 frames the stone gives no jump, but the wall does, doubling velocity to 17.2.
		Assert.Equal(8.6f, Body.velocity.y, 3);
		Enter("backup", "wall", "OnTriggerStay2D");
		Assert.Equal(17.2f, Body.velocity.y, 3);
	}

	[Fact]
	public void Touching_a_hazard_reloads_the_level_without_its_number_display()
	{
		Level("buttons");
		PlayerPrefs.SetInt("levelShow", 1);
		Make("spikes").With<die>();
		var player = Find("player");
		Run();
		// A touch from the wall leaves the player in place; only the player's own touch reloads.
		Enter("spikes", "wall");
		Run();
		Assert.Same(player, Find("player"));
		Enter("spikes");
		Run(2);
		Assert.Equal("1", Scene);
		Assert.NotSame(player, Find("player"));
		// The reload rebuilds level 1, so the player is a new object and the spikes made by the
		// test are gone.
		Assert.Null(Find("spikes"));
		Assert.False(Shown("number2"));
	}

	[Fact]
	public void Help_mode_freezes_time_steps_the_hint_through_its_phases_then_lets_the_player_walk()
	{
		PlayerPrefs.SetInt("help", 1);
		Level("buttons");
		var hint = Make("hint").With<Animator>().With<help1>().GetComponent<Animator>();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(Color.black, Find("wall").GetComponent<Renderer>().material.color);
		Assert.False(((Behaviour)Find("player").GetComponent("Halo")).enabled);
		// The hint moves to phase 1 at frame 69, to 2 at frame 190, then to 0 at frame 286, and
		// the halo comes back on.
		Run(69);
		Assert.Equal(1, hint.GetInteger("pulse2"));
		Run(121);
		Assert.Equal(2, hint.GetInteger("pulse2"));
		Run(96);
		Assert.Equal(0, hint.GetInteger("pulse2"));
		Assert.True(((Behaviour)Find("player").GetComponent("Halo")).enabled);
		float x = Position("player").x;
		Host.Keys.Add(KeyCode.RightArrow);
		Run(60);
		Assert.True(Position("player").x > x);
	}

	[Fact]
	public void Hints_stop_on_a_click_and_the_upper_light_dims_when_reached()
	{
		Host.LoadScene("1");
		foreach (string name in new[] { "finger2", "finger3", "fingerbar" })
			Make(name).With<Renderer>();
		Make("tap").With<stopFinger>();
		Make("upper").With<fadeUpperLight>();
		var light = Make("light").With<Animator>().With<dim>().GetComponent<Animator>();
		Run();
		Click("tap");
		// The hints hide as soon as the click lands, with no frame run in between.
		Assert.False(Shown("finger2") || Shown("finger3") || Shown("fingerbar"));
		Assert.Equal(0, light.GetInteger("dim"));
		Enter("upper");
		Run();
		Assert.Equal(1, light.GetInteger("dim"));
	}
}
