/*
 * Drives the title scene: the intro settles the logo and Play button, Play loads scene_1 after a
 * delay, and the rate and more-games actions open store pages.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Host;

public class MainSceneTests
{
	[Fact]
	public void Title_settles_the_button_and_logo_then_Play_loads_scene_1 ()
	{
		Load ("main_scene");
		Make ("Button");
		Make<Animator> ("text");
		// The logo's Animator starts off and the logo at half scale, so the later checks show the
		// scene turning the Animator on and growing the logo to full size.
		Get<Animator> ("text").enabled = false;
		Spot ("text").localScale = new Vector3 (0.5f, 0.5f, 0.5f);
		main_scene title = Script<main_scene> ();
		Run (1);
		Assert.NotEqual (0, Spot ("text").eulerAngles.z);
		Run (2.2f);
		Near (1, Spot ("text").localScale.x);
		Near (-1.56f, Spot ("Button").position.y);
		Near (0, Spot ("text").eulerAngles.z);
		Assert.True (Get<Animator> ("text").enabled);
		title.scene_change ();
		Assert.True (Sparkle ());
		// Run(2.9f) is 145 frames of 0.02 s and the scene is still the title, then five more
		// frames load scene_1, so the change comes after more than 2.9 and at most 3 seconds.
		Run (2.9f);
		Scene ("main_scene");
		Run (0.1f);
		Scene ("scene_1");
	}

	[Fact]
	public void Store_links_hand_the_store_pages_to_the_host ()
	{
		Load ("main_scene");
		TextWriter console = Console.Out;
		StringWriter host = new StringWriter ();
		// OpenURL only prints "open " and the URL, so console output is captured to check it, and
		// finally restores the console even if a call throws.
		Console.SetOut (host);
		try {
			main_scene title = Script<main_scene> ();
			title.RateUs ();
			title.More ();
		} finally {
			Console.SetOut (console);
		}
		Assert.Contains ("open https://play.google.com/store/apps/details?id=", host.ToString ());
		Assert.Contains ("open https://play.google.com/store/apps/developer?id=", host.ToString ());
	}
}
