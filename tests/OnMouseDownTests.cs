/*
 * Taps objects in scene_9: a wheel turns while held, a colour swatch passes its colour to the
 * bowl, and any other name only plays the click.
 */
using UnityEngine;
using Xunit;
using static Host;

public class OnMouseDownTests
{
	static GameObject Tap (string name)
	{
		Load ("scene_9");
		Make<SpriteRenderer> ("bowl1");
		Get<SpriteRenderer> ("bowl1").color = new Color (1, 1, 1, 1);
		GameObject tapped = new GameObject (name, typeof (SpriteRenderer), typeof (on_mouseDown));
		tapped.GetComponent<SpriteRenderer> ().color = new Color (0.2f, 0.6f, 0.3f, 1);
		tapped.SendMessage ("OnMouseDown");
		Assert.True (Playing ("click - button (1)"));
		return tapped;
	}

	[Fact]
	public void A_wheel_spins_while_pressed_and_a_swatch_tints_the_bowl ()
	{
		// Tap reloads scene_9, so this wheel is destroyed and the bowl is white again before the
		// swatch's green of 0.6 is checked.
		GameObject wheel = Tap ("circle-3");
		Run (1);
		Near (-50, wheel.transform.eulerAngles.z);
		wheel.SendMessage ("OnMouseUp");
		Run (1);
		Near (-50, wheel.transform.eulerAngles.z);
		Tap ("green_4");
		Near (0.6f, Get<SpriteRenderer> ("bowl1").color.g);
	}

	[Fact]
	public void Other_names_only_click ()
	{
		GameObject tapped = Tap ("red_7");
		Run (1);
		Near (1, Get<SpriteRenderer> ("bowl1").color.g);
		Near (0, tapped.transform.eulerAngles.z);
	}
}
