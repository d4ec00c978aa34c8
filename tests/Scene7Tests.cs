/*
 * Tests scene_7, where a machine prints a chosen texture and then a chosen pearl. Decoration loads
 * the scene, adds placeholder sprites for eight textures and six pearls, starts the script and
 * runs it for 2.1 seconds. select_texture values then pick what is copied onto "sprite" and
 * "pearl_sprite".
 */
using UnityEngine;
using Xunit;
using static Host;

public class Scene7Tests
{
	static scene_7 Decoration ()
	{
		Load ("scene_7");
		Make<AudioSource> ("suck (1)", "strain (1)");
		Make ("Button", "color_panel", "GameObject", "GameObject (1)", "machine", "pearl-machine-1");
		Make<SpriteRenderer> ("sprite", "pearl_sprite");
		for (int i = 0; i < 8; i++) {
			Make<SpriteRenderer> ("texture1 (" + i + ")");
			Get<SpriteRenderer> ("texture1 (" + i + ")").sprite = new Sprite ();
		}
		for (int i = 1; i <= 6; i++) {
			Make<SpriteRenderer> ("pearl" + i);
			Get<SpriteRenderer> ("pearl" + i).sprite = new Sprite ();
		}
		scene_7 scene = Script<scene_7> ();
		Run (2.1f);
		return scene;
	}

	[Fact]
	public void The_machine_prints_the_chosen_texture_then_the_chosen_pearl ()
	{
		// Each load of scene_7 raises GameManager's thing_count by one, which is checked against
		// the count read before loading.
		int visits = GameManager.Instance.thing_count;
		scene_7 scene = Decoration ();
		Assert.Equal (visits + 1, GameManager.Instance.thing_count);
		Near (-2.68f, Spot ("Button").position.y);
		scene.button_press ();
		Run (1.1f);
		Near (20, Spot ("color_panel").position.x);
		Near (1.83f, Spot ("GameObject").position.x);
		Near (-4, Spot ("Button").position.y);
		// Value 3 shows texture1 (2), so texture values are one above the zero-based object index.
		scene.select_texture (3);
		Run (1.1f);
		Near (1.14f, Spot ("machine").localPosition.y);
		Run (1);
		Assert.Same (Get<SpriteRenderer> ("texture1 (2)").sprite, Get<SpriteRenderer> ("sprite").sprite);
		Run (5);
		Near (6.2f, Spot ("machine").localPosition.y);
		Near (3.96f, Spot ("GameObject (1)").position.x);
		// Value 11 shows pearl3, and a second later the sparkle plays; scene_15 loads after three
		// more seconds.
		scene.select_texture (11);
		Run (2.1f);
		Assert.Same (Get<SpriteRenderer> ("pearl3").sprite, Get<SpriteRenderer> ("pearl_sprite").sprite);
		Run (1);
		Assert.True (Sparkle ());
		Scene ("scene_7");
		Run (3);
		Scene ("scene_15");
	}

	[Fact]
	public void A_value_that_no_branch_takes_changes_nothing ()
	{
		scene_7 scene = Decoration ();
		Sprite shown = Get<SpriteRenderer> ("sprite").sprite;
		// 15 matches no texture or pearl, so the sprite, machine heights and current scene stay as
		// they were.
		scene.select_texture (15);
		Run (7);
		Assert.Same (shown, Get<SpriteRenderer> ("sprite").sprite);
		Near (0, Spot ("machine").localPosition.y);
		Near (0, Spot ("pearl-machine-1").localPosition.y);
		Assert.False (Sparkle ());
		Scene ("scene_7");
	}
}
