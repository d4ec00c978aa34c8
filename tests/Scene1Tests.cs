/*
 * Checks scene_1's crane: the arrow buttons move it while held, its hand carries five mud piles to
 * the truck, the truck then leaves and the next button comes in, and the load count restarts on
 * each visit.
 */
using UnityEngine;
using Xunit;
using static Host;

public class Scene1Tests
{
	/// <summary>
	/// Builds the objects scene_1 looks up and runs five frames, so Start has run before a test
	/// presses anything.
	/// </summary>
	static scene_1 Crane ()
	{
		Load ("scene_1");
		Make<AudioSource> ("crane (1)", "suck (1)");
		Make<SpriteRenderer> ("hand-3");
		Make<BoxCollider> ("mud_1", "mud_2", "mud_3", "mud_4", "mud_5", "front");
		new GameObject ("mud2", typeof (SpriteRenderer), typeof (Rigidbody));
		Make ("crane", "truck", "tyre_1", "tyre_2", "nxt_btn", "hand_1", "left_btn", "right_btn", "up_btn", "down_btn");
		new GameObject ("hand_2", typeof (on_trigger));
		scene_1 scene = Script<scene_1> ();
		Run (0.1f);
		return scene;
	}

	/// <summary>The hand picks up a pile, then drops it on the truck's front.</summary>
	static void Carry (string pile)
	{
		GameObject hand = GameObject.Find ("hand_2");
		hand.SendMessage ("OnTriggerEnter", Get<BoxCollider> (pile));
		hand.SendMessage ("OnTriggerEnter", Get<BoxCollider> ("front"));
		// The 1.1 s lets the drop onto the truck finish before the next pile is carried.
		Run (1.1f);
	}

	[Fact]
	public void Crane_moves_toward_its_limit_while_held_and_stops_on_release ()
	{
		scene_1 scene = Crane ();
		scene.left ();
		Assert.True (Playing ("crane (1)"));
		Run (0.5f);
		Near (-1.5f, Spot ("crane").localPosition.x);
		scene.button_release ();
		Assert.False (Playing ("crane (1)"));
		Run (1);
		Near (-1.5f, Spot ("crane").localPosition.x);
		scene.Down ();
		Run (1);
		Near (-2.74f, Spot ("crane").localPosition.y);
		scene.scene_change ();
		Run (3);
		Scene ("scene_2");
	}

	[Fact]
	public void Crane_loads_five_piles_then_sends_the_truck_and_brings_the_next_button ()
	{
		Crane ();
		Transform factory = new GameObject ("factory").transform;
		factory.position = new Vector3 (1, 1, 0);
		// Parenting the crane and truck under an object at (1, 1, 0) keeps their world position
		// but shifts their local one, so the end checks on localPosition show the scene moves them
		// in local terms.
		Spot ("crane").parent = factory;
		Spot ("truck").parent = factory;
		GameObject hand = GameObject.Find ("hand_2");
		// front and mud_2 are disabled beforehand so the test can see picking up a pile enable the
		// truck's front, and each drop enable the next pile.
		Get<BoxCollider> ("front").enabled = false;
		hand.SendMessage ("OnTriggerEnter", Get<BoxCollider> ("mud_1"));
		Assert.Null (GameObject.Find ("mud_1"));
		Assert.True (Get<SpriteRenderer> ("mud2").enabled);
		Assert.True (Get<BoxCollider> ("front").enabled);
		Get<BoxCollider> ("mud_2").enabled = false;
		hand.SendMessage ("OnTriggerEnter", Get<BoxCollider> ("front"));
		Assert.Equal (1, GameManager.Instance.truck_count);
		Assert.False (Get<BoxCollider> ("front").enabled);
		Run (1.1f);
		Assert.False (Get<SpriteRenderer> ("mud2").enabled);
		Near (0.29f, Spot ("mud2").localPosition.y);
		Assert.True (Get<BoxCollider> ("mud_2").enabled);
		Near (-0.38f, Spot ("hand-3").position.y);
		Assert.True (Get<SpriteRenderer> ("hand-3").enabled);
		foreach (string pile in new[] { "mud_2", "mud_3", "mud_4", "mud_5" })
			Carry (pile);
		Assert.Null (GameObject.Find ("left_btn"));
		Assert.Null (GameObject.Find ("down_btn"));
		Run (3);
		Near (-2.84f, Spot ("crane").localPosition.x);
		Near (0.89f, Spot ("crane").localPosition.y);
		Near (5, Spot ("truck").localPosition.x);
		Near (4, Spot ("nxt_btn").position.x);
	}

	[Fact]
	public void A_second_round_counts_its_loads_from_zero ()
	{
		for (int round = 0; round < 2; round++) {
			Crane ();
			foreach (string pile in new[] { "mud_1", "mud_2", "mud_3", "mud_4", "mud_5" })
				Carry (pile);
			Run (3);
			// GameManager.Instance survives scene loads, so reaching exactly 5 in the second round
			// shows the count starts from zero on each visit.
			Assert.Equal (5, GameManager.Instance.truck_count);
			Near (4, Spot ("nxt_btn").position.x);
		}
	}
}
