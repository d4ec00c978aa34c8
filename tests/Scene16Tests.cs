/*
 * Places the bowl on a shelf slot in scene_16: it is dragged, snapped into the slot by a trigger,
 * and then home returns to the title.
 */
using UnityEngine;
using Xunit;
using static Host;

public class Scene16Tests
{
	[Fact]
	public void The_bowl_is_dragged_onto_a_shelf_slot_then_home_returns_to_the_title ()
	{
		Load ("scene_16");
		Make<BoxCollider> ("bowl1");
		Get<BoxCollider> ("bowl1").enabled = false;
		Make ("packing2", "Button");
		new GameObject ("GameObject (2)", typeof (on_trigger));
		scene_16 scene = Script<scene_16> ();
		Run (0.3f);
		Near (-3.63f, Spot ("bowl1").localPosition.x);
		Assert.Null (GameObject.Find ("packing2"));
		Assert.True (Get<BoxCollider> ("bowl1").enabled);
		Assert.True (Spot ("bowl1").localScale.x > 0.3f);
		Input.mousePosition = new Vector3 (400, 420, 0);
		GameObject.Find ("bowl1").SendMessage ("OnMouseDrag");
		// With the camera at the origin, screen (400, 420) maps to x (400 − 600·16/9/2)/60 ≈ −2.22
		// and y (420 − 300)/60 = 2, and the bowl must be there.
		Vector3 pointer = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		Near (pointer.x, Spot ("bowl1").position.x);
		Near (pointer.y, Spot ("bowl1").position.y);
		GameObject.Find ("GameObject (2)").SendMessage ("OnTriggerEnter", Get<BoxCollider> ("bowl1"));
		Near (1.11f, Spot ("bowl1").localPosition.x);
		Near (1.47f, Spot ("bowl1").localPosition.y);
		Assert.False (Get<BoxCollider> ("bowl1").enabled);
		float pulse = Spot ("bowl1").localScale.x;
		Run (1.1f);
		// The scale staying the same over 1.1 s shows the bowl stops pulsing once it is placed,
		// and a later drag message no longer moves it.
		Assert.Equal (pulse, Spot ("bowl1").localScale.x);
		Near (4, Spot ("Button").position.x);
		GameObject.Find ("bowl1").SendMessage ("OnMouseDrag");
		Near (1.11f, Spot ("bowl1").localPosition.x);
		scene.home ();
		Assert.True (Sparkle ());
		Run (3);
		Scene ("main_scene");
	}
}
