/*
 * Runs scene_3's valve: the pipe comes down, a first press pours mud for ten seconds, and a second
 * press closes the valve and brings the next button.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Host;

public class Scene3Tests
{
	[Fact]
	public void The_valve_fills_the_mud_then_closes_and_brings_the_next_button ()
	{
		Load ("scene_3");
		Make<SpriteRenderer> ("hand-3");
		// The hint hand starts hidden, so the check after 3.1 s shows the scene showing it once
		// the pipe is in place.
		Get<SpriteRenderer> ("hand-3").enabled = false;
		Make<Button> ("valve");
		Make<AudioSource> ("rub (1)");
		Make<ParticleSystem> ("Particle System");
		Make ("pipe", "mud", "nxt_btn", "s1", "s2", "s3", "s4", "s5", "s6");
		scene_3 scene = Script<scene_3> ();
		Run (3.1f);
		Near (4, Spot ("pipe").position.y);
		Assert.True (Get<SpriteRenderer> ("hand-3").enabled);
		scene.valve_pressed ();
		Assert.False (Get<Button> ("valve").enabled);
		Assert.False (Get<SpriteRenderer> ("hand-3").enabled);
		Assert.True (Get<ParticleSystem> ("Particle System").isPlaying);
		Run (10);
		Near (190, Spot ("valve").eulerAngles.z);
		Near (2, Spot ("s6").localScale.x);
		Near (-1.71f, Spot ("mud").position.y);
		Assert.True (Get<Button> ("valve").enabled);
		Assert.True (Get<SpriteRenderer> ("hand-3").enabled);
		// The valve button is enabled again after the pour, so this second press can close the
		// valve, which turns back to 0 degrees.
		scene.valve_pressed ();
		Assert.False (Playing ("rub (1)"));
		Assert.False (Get<ParticleSystem> ("Particle System").isPlaying);
		Assert.False (Get<Button> ("valve").enabled);
		Run (4);
		Near (0, Spot ("valve").eulerAngles.z);
		Near (4, Spot ("nxt_btn").position.x);
		scene.scene_change ();
		Run (3);
		Scene ("scene_4");
	}
}
