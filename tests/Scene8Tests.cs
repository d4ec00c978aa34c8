/*
 * Tests scene_8. The test loads the scene with a draggable bowl and a truck, drops the bowl on the
 * truck, holds and releases the drive button, then checks the background, truck and bowl positions
 * and the load of scene_16.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Host;

public class Scene8Tests
{
	[Fact]
	public void The_bowl_dropped_on_the_truck_is_driven_away ()
	{
		Load ("scene_8");
		new GameObject ("bowl1", typeof (BoxCollider), typeof (Drag));
		Get<BoxCollider> ("bowl1").enabled = false;
		new GameObject ("truck", typeof (on_trigger));
		Make<ParticleSystem> ("Hit_04");
		Make<Button> ("Button");
		Get<Button> ("Button").enabled = false;
		Make<AudioSource> ("truck moving (1)");
		Make ("bg", "tyre_1", "tyre_2", "nxt_btn");
		scene_8 scene = Script<scene_8> ();
		Run (0.3f);
		Near (-3.98f, Spot ("bowl1").position.x);
		Assert.True (Get<BoxCollider> ("bowl1").enabled);
		Assert.True (Spot ("bowl1").localScale.x > 0.2f);
		// The drop snaps the bowl to local y -0.97, removes its Drag and enables the drive button.
		GameObject.Find ("truck").SendMessage ("OnTriggerEnter", Get<BoxCollider> ("bowl1"));
		Near (-0.97f, Spot ("bowl1").localPosition.y);
		Assert.False (Get<BoxCollider> ("bowl1").enabled);
		Assert.Null (Get<Drag> ("bowl1"));
		Assert.True (Get<Button> ("Button").enabled);
		// The scale is recorded here, and the later equality check shows that driving leaves it
		// unchanged.
		float pulse = Spot ("bowl1").localScale.x;
		scene.button_pressed ();
		Run (1);
		Assert.Equal (pulse, Spot ("bowl1").localScale.x);
		Near (-3, Spot ("bg").localPosition.x);
		// After the release, the background stays at x = -3 for a second, so movement happens only
		// while the button is held.
		scene.button_released ();
		Run (1);
		Near (-3, Spot ("bg").localPosition.x);
		scene.button_pressed ();
		Run (4.2f);
		Near (-4.72f, Spot ("bg").localPosition.x);
		Near (9.72f, Spot ("truck").localPosition.x);
		Near (9.72f, Spot ("bowl1").localPosition.x);
		Near (4, Spot ("nxt_btn").position.x);
		scene.scene_change ();
		Run (3);
		Scene ("scene_16");
	}
}
