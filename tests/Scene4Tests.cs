/*
 * Plays scene_4's clay line: the red valve lowers the mud and then raises a rod, the rod buttons
 * and valve_2 start the machines, valve_3 sends a batch along the belt, and four batches bring the
 * next button.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Host;

public class Scene4Tests
{
	/// <summary>
	/// Builds every object scene_4 looks up, including 18 bolt animators, and runs five frames so
	/// Start has run.
	/// </summary>
	static scene_4 Clay ()
	{
		Load ("scene_4");
		Make<AudioSource> ("water tap (1)", "mud falling into the truck (1)", "suck (1)", "conveyor belt (1)", "click (1)");
		Make<SpriteRenderer> ("hand-3", "hand-4", "hand-5");
		Make<ParticleSystem> ("Particle System", "Particle System_1", "Particle System (1)");
		Make<Button> ("Button", "valve_2", "valve_3");
		Make<Animator> ("rod_1", "rod_2");
		for (int i = 0; i < 18; i++)
			Make<Animator> ("bolt (" + i + ")");
		foreach (string name in new[] { "on_btn_1", "on_btn_2" })
			new GameObject (name, typeof (Button), typeof (Image));
		Make ("mud", "fan", "bg", "line", "clay", "nxt_btn");
		scene_4 scene = Script<scene_4> ();
		Run (0.1f);
		return scene;
	}

	[Fact]
	public void Valves_rods_and_belt_process_a_batch_of_clay ()
	{
		scene_4 scene = Clay ();
		scene.red_valve_pressed ();
		Assert.False (Get<Button> ("Button").enabled);
		Run (10.1f);
		Near (-3, Spot ("mud").localPosition.y);
		Assert.True (Get<Button> ("Button").enabled);
		// on_btn_1, rod_1, valve_3 and bolt (17) are each switched off just before the step that
		// should turn them on, so each check shows that step did it.
		Get<Button> ("on_btn_1").enabled = false;
		scene.red_valve_pressed ();
		Run (3.1f);
		Near (2.6f, Spot ("rod_1").position.y);
		Assert.True (Get<Button> ("on_btn_1").enabled);
		Assert.True (Get<Button> ("on_btn_2").enabled);
		Get<Animator> ("rod_1").enabled = false;
		scene.btn_1_pressed ();
		Assert.True (Get<Animator> ("rod_1").enabled);
		Near (0.31f, Get<Image> ("on_btn_1").color.r);
		Assert.True (Playing ("mud falling into the truck (1)"));
		Run (10);
		Assert.False (Playing ("mud falling into the truck (1)"));
		Assert.False (Get<Animator> ("rod_1").enabled);
		Run (3);
		Near (6.7f, Spot ("rod_2").position.y);
		Assert.True (Get<Button> ("valve_2").enabled);
		Get<Button> ("valve_3").enabled = false;
		Get<Animator> ("bolt (17)").enabled = false;
		scene.valve_2_pressed ();
		Assert.True (Get<Animator> ("bolt (17)").enabled);
		Assert.True (Get<Button> ("valve_3").enabled);
		Run (5.1f);
		Near (-4.65f, Spot ("bg").position.x);
		Assert.False (Playing ("suck (1)"));
		Assert.True (Playing ("conveyor belt (1)"));
		scene.valve_3_pressed ();
		Run (10);
		Near (10.83f, Spot ("clay").localPosition.x);
		// One batch takes about 11.1 s: the clay travels to x 10.83 in ten seconds, then the count
		// goes up and the clay is placed at 2.95 for the next one.
		Run (1.1f);
		Assert.Equal (1, GameManager.Instance.fill_count);
		Near (2.95f, Spot ("clay").localPosition.x);
		Assert.True (Get<Button> ("valve_3").enabled);
		scene.scene_change ();
		Run (3);
		Scene ("scene_5");
	}

	[Fact]
	public void Each_visit_makes_four_batches_before_the_next_button ()
	{
		// fill_count starts at 3, yet four batches are still needed, so the scene does not carry
		// on from the count left in the shared GameManager.
		GameManager.Instance.fill_count = 3;
		scene_4 scene = Clay ();
		for (int batch = 1; batch <= 4; batch++) {
			Near (0, Spot ("nxt_btn").position.x);
			scene.valve_3_pressed ();
			Run (11.1f);
		}
		Run (1);
		Near (4, Spot ("nxt_btn").position.x);
		Assert.False (Get<Button> ("valve_3").enabled);
	}
}
