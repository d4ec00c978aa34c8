/*
 * Runs a pick-and-animate scene. Start sets the camera, shows a bottom banner, slides Button in
 * and counts the visit in GameManager. Each pick calls select_texture, which stores the number in
 * GameManager.Instance.texture_selected and restarts the hello coroutine, and hello reads that
 * shared value back to choose a timeline. Picks 1 to 8 swap the image on "sprite" and leave the
 * player in this scene. Picks 9 to 14 swap "pearl_sprite", play a particle burst and load scene_15
 * six seconds after the tap. Every object is reached by name through GameObject.Find, so scene
 * object names and their active state are part of how this code works.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using TeldetixAd.EasyVideoSetup;
using Facebook.Unity;
using UnityEngine.UI;

/// <summary>
/// Declares no fields of its own. Choices and counters live on GameManager.Instance, and everything
/// on screen is looked up by name each time it is used.
/// </summary>
public class scene_7 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Forces a 1.5 width-to-height ratio (19.5 / 13) on the main camera whatever the device's
		// screen shape, so the fixed world coordinates in the tweens below are framed the same way
		// everywhere.
		Camera.main.aspect = 19.5f/13;

		// Requests the banner at the bottom position every time this scene starts.
		TeldetixAli.ShowAddBanner (TeldetixAli.TeldetixAdPostion.Down);
		// Button bounces to world y -2.68 over 2 s. button_press later sends it further down to y
		// -4.
		iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("y", -2.68f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2));
		// Incremented on every load of this scene, reloads included. The count lives on the
		// GameManager singleton, so it survives scene changes only as long as that object does.
		GameManager.Instance.thing_count++;

	} 

	
	// Update is called once per frame
	void Update () {


	}

	/// <summary>
	/// UI buttons pass num, 1 to 14. Each call stops the timeline that an earlier call started, so
	/// quick repeated taps go on with the last choice alone.
	/// </summary>
	public void select_texture(int num)
	{
		// The click plays on every tap, including a repeat of the same number.
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		// hello takes no parameter and reads this shared field instead, so it must be set before
		// the coroutine starts. The value stays in GameManager after this scene is left.
		GameManager.Instance.texture_selected = num;
		// Halts only coroutines on this component. Tweens already handed to iTween, including
		// delayed ones that have not begun, keep running on their own schedule, so moves from an
		// earlier pick can still play out after a new pick.
		StopAllCoroutines ();
		// The new run starts its timeline from t=0 at this moment, whatever the earlier run had
		// reached.
		StartCoroutine (hello ());
	}
	/// <summary>
	/// Values 1 to 8 run the texture timeline and 9 to 14 the pearl timeline. Any other value runs
	/// neither and only waits out the final second.
	/// </summary>
	IEnumerator hello() {


		// Timeline for pick 1, in seconds after the tap. At 0 the suck sound plays, GameObject
		// slides to local x -21.89 and machine drops to local y 1.14, both over 1 s. At 2 machine
		// shakes for 1 s, set by the tween's own delay and not by the yield. Branches 2 to 8
		// repeat these steps exactly and differ only in the texture1 object they copy from.
		if (GameManager.Instance.texture_selected == 1) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			// This 2 s wait matches the shake delay above, so the sprite swap and the strain sound
			// land as the shake begins.
			yield return new WaitForSeconds (2f);
			// Copies the sprite reference from an active scene object. Pick n reads "texture1
			// (n-1)": pick 1 reads texture1 (0), and pick 8 reads texture1 (7).
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (0)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// The delay counts from this call at t=2, so machine rises from t=5 to t=6.
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			// No islocal, so 3.96 is a world x. The pearl branches move this same object in local
			// x instead. It runs from t=6 to t=7, after the coroutine itself has finished at t=3.
			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 2) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 2 reads texture1 (1). Every other step matches pick 1.
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (1)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 3) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 3 reads texture1 (2).
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (2)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 4) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 4 reads texture1 (3).
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (3)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 5) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 5 reads texture1 (4).
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (4)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 6) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 6 reads texture1 (5).
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (5)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 7) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 7 reads texture1 (6).
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (6)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 8) {
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", -21.89f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("machine"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			// Pick 8 reads texture1 (7), the last texture source.
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (7)").GetComponent<SpriteRenderer> ().sprite;
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("machine"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 3.96f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"delay",4));

		} else if (GameManager.Instance.texture_selected == 9) {

			// Timeline for picks 9 to 14, in seconds after the tap. At 0 GameObject (1) moves to
			// local x 0.26 and pearl-machine-1 drops to local y 1.14, each over 1 s. At 2 the
			// shake starts. At 3 the click and particle burst play. At 6 scene_15 loads. If a
			// texture pick ran just before, its delayed world-x move of this same object may still
			// be pending.
			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 0.26f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			// Uses pearl-machine-1 rather than machine, so a texture pick and a pearl pick animate
			// different objects.
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("pearl-machine-1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// Pick n reads "pearl(n-8)": pick 9 reads pearl1, and pick 14 reads pearl6.
			GameObject.Find ("pearl_sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("pearl1").GetComponent<SpriteRenderer> ().sprite;
			// Starts at t=5 and ends at t=6, the same moment the scene load below is called.
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			// Brings the timeline to t=3.
			yield return new WaitForSeconds (1f);
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			// The particle object is found by its full name, including the dots and spaces. It
			// must be active at this point or the lookup returns nothing.
			GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
			// Total wait since the tap is 2 + 1 + 3 = 6 s.
			yield return new WaitForSeconds (3f);


			// Loads by scene name. scene_15 must be listed in the build settings for the load to
			// succeed.
			SceneManager.LoadScene ("scene_15");
		}

		else if (GameManager.Instance.texture_selected == 10) {

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 0.26f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("pearl-machine-1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// Pick 10 reads pearl2. The timing is the same as pick 9.
			GameObject.Find ("pearl_sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("pearl2").GetComponent<SpriteRenderer> ().sprite;
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			yield return new WaitForSeconds (1f);
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (3f);


			SceneManager.LoadScene ("scene_15");

		}
		else if (GameManager.Instance.texture_selected == 11) {

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 0.26f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("pearl-machine-1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// Pick 11 reads pearl3.
			GameObject.Find ("pearl_sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("pearl3").GetComponent<SpriteRenderer> ().sprite;
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			yield return new WaitForSeconds (1f);
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (3f);


			SceneManager.LoadScene ("scene_15");

		}
		else if (GameManager.Instance.texture_selected == 12) {

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 0.26f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("pearl-machine-1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// Pick 12 reads pearl4.
			GameObject.Find ("pearl_sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("pearl4").GetComponent<SpriteRenderer> ().sprite;
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			yield return new WaitForSeconds (1f);
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (3f);


			SceneManager.LoadScene ("scene_15");

		}
		else if (GameManager.Instance.texture_selected == 13) {

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 0.26f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("pearl-machine-1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// Pick 13 reads pearl5.
			GameObject.Find ("pearl_sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("pearl5").GetComponent<SpriteRenderer> ().sprite;
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			yield return new WaitForSeconds (1f);
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (3f);


			SceneManager.LoadScene ("scene_15");

		}
		else if (GameManager.Instance.texture_selected == 14) {

			iTween.MoveTo (GameObject.Find ("GameObject (1)"), iTween.Hash ("x", 0.26f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true));
			iTween.ShakeRotation (GameObject.Find ("pearl-machine-1"), iTween.Hash ("amount", new Vector3 (5, 5, 5), "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",2));

			yield return new WaitForSeconds (2f);
			GameObject.Find ("strain (1)").GetComponent<AudioSource> ().Play ();
			// Pick 14 reads pearl6, the last pearl source.
			GameObject.Find ("pearl_sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("pearl6").GetComponent<SpriteRenderer> ().sprite;
			iTween.MoveTo (GameObject.Find ("pearl-machine-1"), iTween.Hash ("y", 6.2f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1,"islocal", true,"delay",3));

			yield return new WaitForSeconds (1f);
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (3f);


			// Each of the six pearl branches ends with this same load, so changing the destination
			// means editing every branch.
			SceneManager.LoadScene ("scene_15");

		}



		// Every path reaches this wait. For picks 1 to 8 the coroutine ends here at t=3, while
		// their delayed tweens run on until t=7.
		yield return new WaitForSeconds (1f);

	}
	/// <summary>
	/// Called from the UI. It moves color_panel away and sets GameObject and Button to new
	/// positions with one click sound.
	/// </summary>
	public void button_press(){

		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		// Only x is given, so iTween applies its default duration and easing to this move.
		iTween.MoveTo (GameObject.Find ("color_panel"), iTween.Hash ("x", 20));

		// A world-space target, while hello moves this same object in local x to -21.89. The two
		// values agree only if the parent's transform leaves the axes unchanged.
		iTween.MoveTo (GameObject.Find ("GameObject"), iTween.Hash ("x", 1.83f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1));

		// Sends Button below the y -2.68 where Start placed it, with iTween's default timing.
		iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("y", -4f));
		
	}
}
