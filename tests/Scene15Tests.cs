/*
 * Runs the packing belt in scene_15 from its start through to the change to scene_11.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Host;

public class Scene15Tests
{
	[Fact]
	public void The_belt_packs_the_bowl_and_carries_it_off ()
	{
		Load ("scene_15");
		Make ("bowl1", "Button (1)");
		Make<AudioSource> ("conveyor belt (1)", "oven (1)");
		Make<SpriteRenderer> ("hand-3");
		new GameObject ("Button", typeof (Button), typeof (Image));
		Make<Animator> ("line");
		for (int i = 0; i < 22; i++)
			Make<Animator> ("bolt (" + i + ")");
		// Only the line and the last bolt start disabled; they stand for all the belt's animators
		// when the test checks that belt_on turns them on and the arrival turns them off.
		foreach (Animator part in new[] { Get<Animator> ("line"), Get<Animator> ("bolt (21)") })
			part.enabled = false;
		Make ("packing2");
		Spot ("packing2").position = new Vector3 (-0.35f, 0.5f, 1);
		scene_15 scene = Script<scene_15> ();
		Run (0.1f);
		Near (-6.56f, Spot ("bowl1").position.x);
		Near (0.51f, Spot ("bowl1").localScale.x);
		scene.belt_on ();
		Assert.True (Playing ("conveyor belt (1)"));
		Assert.True (Get<Animator> ("line").enabled && Get<Animator> ("bolt (21)").enabled);
		Assert.False (Get<Button> ("Button").enabled);
		Near (0.3f, Get<Image> ("Button").color.r);
		Run (4.1f);
		// packing2 becomes a child of the bowl, and since a child's position here is its parent's
		// plus its own, both reaching x 6.095 shows the packing is carried with the bowl.
		Assert.Same (Spot ("bowl1"), Spot ("packing2").parent);
		Assert.True (Playing ("oven (1)"));
		Run (6.1f);
		Near (6.095f, Spot ("bowl1").position.x);
		Near (6.095f, Spot ("packing2").position.x);
		Assert.False (Get<Animator> ("line").enabled || Get<Animator> ("bolt (21)").enabled);
		Run (1);
		Near (4, Spot ("Button (1)").position.x);
		scene.scene_change ();
		Run (3);
		Scene ("scene_11");
	}
}
