/*
 * Drives the truck in scene_2: holding the button scrolls the background, releasing halts it and
 * the tyres, and reaching the end sends the truck off and brings the next button.
 */
using UnityEngine;
using Xunit;
using static Host;

public class Scene2Tests
{
	[Fact]
	public void Holding_drives_the_background_and_arrival_sends_the_truck_off ()
	{
		Load ("scene_2");
		Make<AudioSource> ("truck moving (1)");
		Make ("bg", "tyre_1", "tyre_2", "tyre_3", "truck", "Button", "nxt_btn");
		scene_2 scene = Script<scene_2> ();
		Run (0.1f);
		scene.button_pressed ();
		Assert.True (Playing ("truck moving (1)"));
		Run (1);
		Near (-3, Spot ("bg").localPosition.x);
		scene.button_released ();
		Assert.False (Playing ("truck moving (1)"));
		float tyre = Spot ("tyre_1").eulerAngles.z;
		Assert.NotEqual (0, tyre);
		Run (1);
		Near (-3, Spot ("bg").localPosition.x);
		Assert.Equal (tyre, Spot ("tyre_1").eulerAngles.z);
		scene.button_pressed ();
		Run (4);
		// bg stops at −4.72 even though it fell by 3 in the first held second, so the background's
		// travel has a limit.
		Near (-4.72f, Spot ("bg").localPosition.x);
		Near (9.72f, Spot ("truck").localPosition.x);
		Near (6, Spot ("Button").position.x);
		Near (4, Spot ("nxt_btn").position.x);
		scene.scene_change ();
		Run (3);
		Scene ("scene_3");
	}
}
