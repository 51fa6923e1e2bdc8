/*
 * Checks level scripts for water, theme switches, moving and pinned objects and the sphere wave.
 * Each test loads scene "1", which Scenes.Level lays out with the player, its buttons and the
 * finish, and adds the objects the script under test looks up. Where motion is measured the tests
 * step Host.Frame by 0.1 s. They compare positions, gravity scales, jump powers, sorting orders
 * and PlayerPrefs with worked values.
 */
using UnityEngine;
using Xunit;
using static Scenes;

public class MechanicsTests : Play
{
	/// <summary>
	/// The first Rigidbody2D on the object with that name.
	/// </summary>
	static Rigidbody2D Body(string name) => Find(name).GetComponent<Rigidbody2D>();

	[Fact]
	public void Water_slows_the_player_below_its_line_and_air_pockets_lift_that()
	{
		Host.LoadScene("1");
		Find("player").AddComponent<waterPhysics>();
		Find("player").transform.position = new Vector3(0, -1);
		Make("air").With<underAir>();
		Run();
		// Underwater at y -1: gravity 0.11, a jump power of 110 on both move and move2, and
		// underwater set to 1.
		Assert.Equal((0.11f, 110f, 110f, 1), (Body("player").gravityScale, Find("player").GetComponent<move>().jumpPower,
			Find("move").GetComponent<move2>().jumpPower, PlayerPrefs.GetInt("underwater")));

		// Staying in an air pocket switches waterPhysics off and gives the dry values: gravity
		// 1.4, jump 440, underwater 0.
		Enter("air", message: "OnTriggerStay2D");
		Run();
		Assert.False(Find("player").GetComponent<waterPhysics>().enabled);
		Assert.Equal((1.4f, 440f, 0), (Body("player").gravityScale, Find("player").GetComponent<move>().jumpPower, PlayerPrefs.GetInt("underwater")));
		// Leaving the pocket brings back the water gravity of 0.11 and puts the player's sorting
		// order at 12.
		Enter("air", message: "OnTriggerExit2D");
		Run();
		Assert.Equal((0.11f, 12), (Body("player").gravityScale, Find("player").GetComponent<Renderer>().sortingOrder));

		// Just under the line at y -0.15 the player gets velocity (0, -0.5), gravity 1.4 and jump
		// 420, not the 440 of dry land.
		Find("player").transform.position = new Vector3(0, -0.15f);
		Run();
		Assert.Equal((0f, -0.5f, 1.4f, 420f), (Body("player").velocity.x, Body("player").velocity.y, Body("player").gravityScale,
			Find("player").GetComponent<move>().jumpPower));
	}

	[Fact]
	public void Rising_water_raises_the_players_water_line_until_the_player_goes_left()
	{
		Host.LoadScene("1");
		Find("player").AddComponent<waterPhysics>().underThis = -5;
		Make("water").With<moveUp>();
		Run();
		Assert.Equal(-4.997f, Find("player").GetComponent<waterPhysics>().underThis, 4);
		Assert.Equal(0.1f, Position("water").y, 4);
		// With the player at x -3 the line is set to -2.56 instead and the sorting order to 32767.
		Find("player").transform.position = new Vector3(-3, 0);
		Run();
		Assert.Equal(-2.56f, Find("player").GetComponent<waterPhysics>().underThis);
		Assert.Equal(32767, Find("player").GetComponent<Renderer>().sortingOrder);
	}

	[Fact]
	public void Boxes_float_at_the_water_line()
	{
		Host.LoadScene("1");
		Make("splash").With<ParticleSystem>();
		var box = Make("box3").At(0, 5).With<Rigidbody2D>().With<waterPhysicsBox>();
		Run();
		// The splash's emission is off after the first frame, and the box at y 5 floats with
		// gravity 0.11.
		Assert.False(Find("splash").GetComponent<ParticleSystem>().enableEmission);
		Assert.Equal(0.11f, Body("box3").gravityScale);
		// At y 5.4, tilted to 178° with spin 3, the box gets gravity 1.4 and its angle and spin
		// are zeroed. At y 6 it is given a y velocity of -0.1.
		box.transform.position = new Vector3(0, 5.4f);
		box.transform.eulerAngles = new Vector3(0, 0, 178);
		Body("box3").angularVelocity = 3;
		Run();
		Assert.Equal((1.4f, 0f, 0f), (Body("box3").gravityScale, box.transform.eulerAngles.z, Body("box3").angularVelocity));
		box.transform.position = new Vector3(0, 6);
		Run();
		Assert.Equal(-0.1f, Body("box3").velocity.y);
	}

	[Fact]
	public void Theme_switches_paint_white_darken_the_sky_and_hand_the_light_over()
	{
		Host.LoadScene("1");
		Make("wallpaper").With<Renderer>().With<blackWhite>();
		Make("lamp").With<Light>().With<BlackWhiteLights>();
		Make("dark").With<camerColor>();
		Make("stone").With<Collider2D>();
		foreach (string name in new[] { "hint", "flame", "playerUnder" })
			Make(name).With<Renderer>();
		Make("player2").With<Halo>();
		Make("light1").With<Light>().GetComponent<Light>().enabled = false;
		Make("lightD").With<Light>();
		Make("pickup").With<getLight>();
		Find("Main Camera").GetComponent<Camera>().backgroundColor = Color.clear;
		Run();
		Assert.Equal(256, Find("wallpaper").GetComponent<Renderer>().material.color.r);
		Assert.False(Shown("hint"));

		Enter("dark", "stone");
		Assert.Equal(Color.clear, Camera.main.backgroundColor);
		Enter("dark");
		Assert.Equal(Color.black, Camera.main.backgroundColor);
		Enter("pickup");
		Assert.True(Shown("hint") && Shown("playerUnder") && Find("light1").GetComponent<Light>().enabled);
		Assert.False(Shown("flame") || Shown("player") || Find("lightD").GetComponent<Light>().enabled);
		Assert.True(((Behaviour)Find("player").GetComponent("Halo")).enabled);
		Assert.False(((Behaviour)Find("player2").GetComponent("Halo")).enabled);
	}

	[Fact]
	public void Moving_things_scroll_wrap_and_turn()
	{
		Host.LoadScene("1");
		Make("cloud").At(1, 2).With<moveLeft>();
		Make("bird").At(-0.5f, 2).With<moveLeft2>().GetComponent<moveLeft2>().pos = -1;
		var wrap = Make("leaf").At(-0.5f, 2).With<moveLeft3>().GetComponent<moveLeft3>();
		(wrap.pos, wrap.px, wrap.py) = (-1, 7, 8);
		Make("bubble").With<moveUp2>();
		var rain = Make("rain").At(3, -7).With<moveVertical>().GetComponent<moveVertical>();
		(rain.pos, rain.transform.eulerAngles) = (-6, new Vector3(0, 0, 90));
		Make("wave").At(-12.8f, 0).With<wave>();
		Make("drop").At(0, -6).With<Rigidbody2D>().With<teleport>().GetComponent<teleport>().from = -5;
		Find("drop").GetComponent<teleport>().to = 10;
		var lift = Make("lift").At(0, 1).With<Rigidbody2D>().With<moveUpPlatform>().GetComponent<moveUpPlatform>();
		lift.loc2 = -3;
		// Host.Frame sets deltaTime to 0.1 s. The cloud's move from x 1 to 0.4 is 6 units a
		// second, and so is the bubble's rise of 0.6.
		Host.Frame(0.1f);
		Assert.Equal(0.4f, Position("cloud").x, 4);
		// Past its pos of -1, the bird wraps to x 12. The leaf jumps to its own (px, py) = (7, 8).
		Assert.Equal((12f, 2f), (Position("bird").x, Position("bird").y));
		Assert.Equal((7f, 8f), (Position("leaf").x, Position("leaf").y));
		Assert.Equal(0.6f, Position("bubble").y, 4);
		Assert.Equal(3f, Position("rain").x, 3);
		// The rain is turned 90° about z, so Transform.Turn maps movement along its own axes onto
		// world y. x stays 3 while y goes to -6.4, and to -7 on the next frame.
		Assert.Equal(-6.4f, Position("rain").y, 3);
		// Below from = -5, the drop is moved to y 10 with a downward velocity of 5.
		Assert.Equal((10f, -5f), (Position("drop").y, Body("drop").velocity.y));
		Assert.Equal(0.7f, Body("lift").gravityScale);
		Host.Frame(0.1f);
		Assert.Equal(-12.8f, Position("wave").x, 4);
		Assert.Equal(3f, Position("rain").x, 3);
		Assert.Equal(-7f, Position("rain").y);
		// Below loc2 = -3, the lift's gravity flips from 0.7 to -0.7.
		Find("lift").transform.position = new Vector3(0, -4);
		Host.Frame(0.1f);
		Assert.Equal(-0.7f, Body("lift").gravityScale);
	}

	[Fact]
	public void Pinned_things_hold_their_place()
	{
		Host.LoadScene("1");
		Make("floor").At(5, 9).With<fixLoc>().GetComponent<fixLoc>().x = 1;
		Make("rail").At(5, 9, 4).With<FixedHorizontal>().GetComponent<FixedHorizontal>().x = 4;
		Make("beam").At(5, 9).With<stableHorizontal>().transform.localEulerAngles = new Vector3(0, 0, 30);
		Make("rising").With<constantUp>();
		Make("hud").With<allignLeft>();
		Run();
		// fixLoc pins the floor to (x, 0) = (1, 0). The rail keeps y 9 and gets x 4 and z 0.
		Assert.Equal((1f, 0f), (Position("floor").x, Position("floor").y));
		Assert.Equal((4f, 9f, 0f), (Position("rail").x, Position("rail").y, Position("rail").z));
		// The beam loses its 30° tilt and ends at y 3.586042.
		Assert.Equal((5f, 3.586042f, 0f), (Position("beam").x, Position("beam").y, Find("beam").transform.eulerAngles.z));
		Assert.Equal(0.001f, Position("rising").y);
		// Viewport (0.05, 0.94) at depth 3, with the camera at (0, 0, -10) and half sizes 5 × 1280
		// / 720 ≈ 8.889 and 5, gives (-0.9 × 8.889, 0.88 × 5, -7) = (-8, 4.4, -7).
		Assert.Equal(Camera.main.ViewportToWorldPoint(new Vector3(0.05f, 0.94f, 3)), Position("hud"));
	}

	[Fact]
	public void A_wave_spreads_along_the_row_of_spheres()
	{
		Host.LoadScene("1");
		Make("sea").With<Wave1>();
		Run();
		// CreatePrimitive names each sphere "Sphere" and leaves it untagged, so the spheres are
		// picked out of the Untagged objects by name and x.
		var spheres = GameObject.FindGameObjectsWithTag("Untagged");
		var middle = System.Array.Find(spheres, s => s.name == "Sphere" && s.transform.position.x == 0);
		var next = System.Array.Find(spheres, s => s.name == "Sphere" && s.transform.position.x == 1);
		// Lifting the middle sphere to y 1 must, within one frame, raise its neighbour at x 1 and
		// start the middle one back down.
		middle.transform.position = new Vector3(0, 1);
		Run();
		Assert.True(next.transform.position.y > 0);
		Assert.True(middle.transform.position.y < 1);
	}
}
