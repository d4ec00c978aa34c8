/*
 * Tests scene_5's shape choice. Choice loads the scene, adds an EventSystem whose current
 * selection is the named object, starts the scene script and runs it for a tenth of a second. Each
 * test then calls select_shape and checks the GameManager item flags, the sparkle and the current
 * scene.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static Host;

public class Scene5Tests
{
	static scene_5 Choice (string selected)
	{
		Load ("scene_5");
		Make<EventSystem> ("EventSystem");
		Make (selected);
		Get<EventSystem> ("EventSystem").currentSelectedGameObject = GameObject.Find (selected);
		scene_5 scene = Script<scene_5> ();
		Run (0.1f);
		return scene;
	}

	[Fact]
	public void The_chosen_shape_is_kept_into_its_scene_and_after_shaping ()
	{
		GameManager.Instance.item_1_selected = true;
		Choice ("Button_3").select_shape ();
		Assert.True (GameManager.Instance.item_3_selected);
		// item_1 was set true before the choice, so this shows that choosing Button_3 clears the
		// other three flags and leaves only item_3 set.
		Assert.False (GameManager.Instance.item_1_selected || GameManager.Instance.item_2_selected || GameManager.Instance.item_4_selected);
		Assert.True (Sparkle ());
		Run (3);
		Scene ("scene_13");
		Script<scene_6> ().hello1 ();
		Scene ("scene_9");
	}

	[Fact]
	public void A_selected_name_that_no_branch_takes_does_nothing ()
	{
		GameManager.Instance.item_2_selected = true;
		// Button_5 is selected, so item_2, set true above, should stay true, and after more than
		// three seconds no sparkle appears and no other scene loads.
		Choice ("Button_5").select_shape ();
		Run (3.1f);
		Assert.True (GameManager.Instance.item_2_selected);
		Assert.False (Sparkle ());
		Scene ("scene_5");
	}
}
