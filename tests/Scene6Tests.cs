/*
 * Tests scene_6, where a tool rubs eight shapes in order, two valves re-arm the tool, and a bowl
 * is baked and leads to the chosen item's scene. Shaping builds the objects the scene script looks
 * up by name and starts the script. Rub drives the tool's on_trigger with repeated trigger
 * entries. Each test then calls scene methods, lets time pass with Run, and checks colliders,
 * colours, buttons, sounds and positions.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Host;

public class Scene6Tests
{
	static scene_6 Shaping ()
	{
		Load ("scene_6");
		Make<AudioSource> ("8 shaping (1)", "rub", "rotation 1 (1)", "oven (1)", "timer up click (1)");
		Make<ParticleSystem> ("Particle System", "Particle System (1)", "Particle System (2)");
		Make<SpriteRenderer> ("hand-3", "hand-3 (1)", "hand-3 (2)", "hand-3 (3)");
		Make<Button> ("water_btn", "mud_btn", "oven_on_btn", "oven_off_btn");
		// Only shape_1 starts visible and rubbable: for i = 1 the alpha is 1 and the collider is
		// on, while shapes 2 to 8 get alpha 0 and a disabled collider.
		for (int i = 1; i <= 8; i++) {
			new GameObject ("shape_" + i + "_anim", typeof (SpriteRenderer), typeof (BoxCollider));
			Get<SpriteRenderer> ("shape_" + i + "_anim").color = new Color (1, 1, 1, i == 1 ? 1 : 0);
			Get<BoxCollider> ("shape_" + i + "_anim").enabled = i == 1;
		}
		// The tool starts at (2, -1), the same spot the later tests expect it to be parked at.
		new GameObject ("tool_1", typeof (BoxCollider), typeof (Animator), typeof (on_trigger));
		Spot ("tool_1").position = new Vector3 (2, -1, 0);
		Make ("Button", "Button (1)", "scene_6");
		scene_6 scene = Script<scene_6> ();
		Run (0.1f);
		return scene;
	}

	/// <summary>The tool rubs the shape until its collider goes off.</summary>
	static void Rub (string shape)
	{
		GameObject tool = GameObject.Find ("tool_1");
		BoxCollider collider = Get<BoxCollider> (shape);
		// The cap of 20 entries makes the loop end if the collider never turns off, so the
		// assertion fails instead of the test hanging.
		for (int entry = 0; entry < 20 && collider.enabled; entry++)
			tool.SendMessage ("OnTriggerEnter", collider);
		Assert.False (collider.enabled);
	}

	[Fact]
	public void Rubbing_passes_from_shape_to_shape_and_parks_the_tool ()
	{
		scene_6 scene = Shaping ();
		Run (0.5f);
		// Within the first second the first shape's flipX turns on and then back off.
		Assert.True (Get<SpriteRenderer> ("shape_1_anim").flipX);
		Run (0.5f);
		Assert.False (Get<SpriteRenderer> ("shape_1_anim").flipX);
		// shape_2's x scale is set to 0.5 so that the check after shape_1 is finished shows the
		// scene restored it to 1.
		Spot ("shape_2_anim").localScale = new Vector3 (0.5f, 1, 1);
		// The tool is moved away from (2, -1) so the later Near(2, ...) check shows the scene
		// moved it back.
		Spot ("tool_1").position = new Vector3 (0, 1, 0);
		Rub ("shape_1_anim");
		Assert.True (Get<ParticleSystem> ("Particle System (2)").isPlaying);
		GameObject.Find ("tool_1").SendMessage ("OnTriggerExit", Get<BoxCollider> ("shape_1_anim"));
		Assert.False (Get<ParticleSystem> ("Particle System (2)").isPlaying);
		Assert.Equal (1, Spot ("shape_2_anim").localScale.x);
		Assert.True (Get<BoxCollider> ("shape_2_anim").enabled);
		Rub ("shape_2_anim");
		Assert.True (Get<SpriteRenderer> ("shape_3_anim").color.a >= 0.98f);
		Assert.True (Get<SpriteRenderer> ("hand-3 (1)").enabled);
		Assert.True (Get<Button> ("water_btn").enabled && Get<Button> ("mud_btn").enabled);
		Assert.False (Get<BoxCollider> ("tool_1").enabled || Get<Animator> ("tool_1").enabled);
		// After shape_2, the tool stays disarmed and parked at x = 2 until both valves are
		// pressed.
		Near (2, Spot ("tool_1").position.x);
		scene.mud_valve_pressed ();
		scene.water_valve_pressed ();
		Assert.True (Get<BoxCollider> ("tool_1").enabled && Get<Animator> ("tool_1").enabled);
		Spot ("tool_1").position = new Vector3 (0, 1, 0);
		for (int i = 3; i <= 7; i++)
			Rub ("shape_" + i + "_anim");
		Assert.True (Get<SpriteRenderer> ("shape_8_anim").color.a >= 0.98f);
		Assert.False (Get<BoxCollider> ("tool_1").enabled);
		// After shape_7, shape_8 is shown, and the tool ends disabled with its y at -1.
		Near (-1, Spot ("tool_1").position.y);
		Run (2);
		Near (4, Spot ("Button").position.x);
	}

	[Fact]
	public void The_tool_is_armed_only_once_both_valves_are_open_in_either_order ()
	{
		scene_6 scene = Shaping ();
		// Both colliders start off, so the asserts show that water alone changes neither and that
		// mud then enables both.
		Get<BoxCollider> ("tool_1").enabled = false;
		Get<BoxCollider> ("shape_3_anim").enabled = false;
		scene.water_valve_pressed ();
		Assert.True (Get<ParticleSystem> ("Particle System").isPlaying);
		Assert.False (Get<BoxCollider> ("tool_1").enabled);
		scene.mud_valve_pressed ();
		Assert.True (Get<BoxCollider> ("tool_1").enabled);
		Assert.True (Get<BoxCollider> ("shape_3_anim").enabled);
	}

	[Fact]
	public void The_bowl_bakes_on_a_ten_second_timer_then_goes_to_the_chosen_item_scene ()
	{
		scene_6 scene = Shaping ();
		new GameObject ("bake_bowl", typeof (BoxCollider), typeof (Drag), typeof (on_trigger));
		Make<BoxCollider> ("oven");
		Make<Light> ("Directional light");
		Make<Image> ("Image");
		Make<Text> ("timer");
		scene.timer = Get<Text> ("timer");
		scene.move_bg ();
		// After move_bg and 5.1 seconds, the background, bowl and button have slid to the
		// positions checked below.
		Run (5.1f);
		Near (-4.7f, Spot ("scene_6").position.x);
		Near (-2.83f, Spot ("bake_bowl").position.x);
		Near (5.51f, Spot ("Button").position.x);
		// oven_on_btn is disabled first, so its later enabled state shows that dropping the bowl
		// on the oven switched it on.
		Get<Button> ("oven_on_btn").enabled = false;
		GameObject.Find ("bake_bowl").SendMessage ("OnTriggerEnter", Get<BoxCollider> ("oven"));
		Near (1.64f, Spot ("bake_bowl").localPosition.y);
		Assert.False (Get<BoxCollider> ("bake_bowl").enabled);
		Assert.Null (Get<Drag> ("bake_bowl"));
		Assert.True (Get<SpriteRenderer> ("hand-3 (2)").enabled && Get<Button> ("oven_on_btn").enabled);
		Get<Button> ("oven_off_btn").enabled = false;
		scene.oven_on_pressed ();
		Assert.True (Get<Light> ("Directional light").enabled && Playing ("oven (1)"));
		Run (0.1f);
		// The timer text is the remaining seconds prefixed by a colon, so it reads ":10" at the
		// start and ":0" after Run(10).
		Assert.Equal (":10", scene.timer.text);
		Assert.False (Get<Button> ("oven_off_btn").enabled);
		Run (10);
		Assert.Equal (":0", scene.timer.text);
		Assert.True (Get<Image> ("Image").fillAmount > 0);
		Assert.True (Get<Button> ("oven_off_btn").enabled && Get<SpriteRenderer> ("hand-3 (3)").enabled);
		scene.oven_off_pressed ();
		Assert.False (Get<Light> ("Directional light").enabled);
		Run (1);
		Near (4, Spot ("Button (1)").position.x);
		// With only item_2 set true, scene_change leads to scene_8 after three seconds.
		GameManager.Instance.item_1_selected = false;
		GameManager.Instance.item_2_selected = true;
		scene.scene_change ();
		Run (3);
		Scene ("scene_8");
	}

	[Fact]
	public void No_item_chosen_loads_no_scene ()
	{
		scene_6 scene = Shaping ();
		// With all four item flags false, hello1 loads nothing and scene_6 stays current.
		GameManager.Instance.item_1_selected = GameManager.Instance.item_2_selected = false;
		GameManager.Instance.item_3_selected = GameManager.Instance.item_4_selected = false;
		scene.hello1 ();
		Scene ("scene_6");
	}
}
