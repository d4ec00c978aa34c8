/*
 * Runs a clay scene in a fixed order. The red valve fills with mud and is closed, two rods come
 * down, and their buttons start digging. stop_anim then lifts the rods and unlocks valve_2, which
 * starts the fan and conveyor and unlocks valve_3. valve_3 presses clay four times before nxt_btn
 * leads to scene_5. Each step unlocks the next by enabling a Button from an iTween onComplete,
 * Invoke or coroutine timer, so callback methods must stay public and keep their names.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class scene_4 : MonoBehaviour {

    /// <summary>
    /// red_valve_open marks the red valve as opened; rods_stopped makes stop_anim act only once
    /// even though both buttons schedule it.
    /// </summary>
    bool red_valve_open,rods_stopped;

	// Use this for initialization
	void Start () {
		Camera.main.aspect = 1.5f;
		// back_to_position compares fill_count with 3, so a value other than zero here would
		// change how many presses are needed.
		GameManager.Instance.fill_count = 0;
	}

	// Update is called once per frame
	void Update () {
	
	}
	public void red_valve_pressed()
	{
        if (!red_valve_open)
        {
            GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("water tap (1)").GetComponent<AudioSource>().Play();
            red_valve_open = true;
            iTween.RotateTo(GameObject.Find("Button"), iTween.Hash("z", 180, "time", 2));
            GameObject.Find("Button").GetComponent<Button>().enabled = false;
            GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Particle System").GetComponent<ParticleSystem>().Play();
            // The mud starts after a 2 s delay and moves for 8 s, so stop_particle re-enables
            // Button about 10 s after the press; until then the closing branch cannot run.
            iTween.MoveTo(GameObject.Find("mud"), iTween.Hash("y", -3, "time", 8, "easetype", iTween.EaseType.linear, "islocal", true, "delay", 2, "onComplete", "stop_particle", "onCompleteTarget", gameObject));
        }
        else
        {
            GameObject.Find("click - button (1)").GetComponent<AudioSource>().Stop();
            GameObject.Find("water tap (1)").GetComponent<AudioSource>().Stop();
            GameObject.Find("Particle System").GetComponent<ParticleSystem>().Stop();
            GameObject.Find("Button").GetComponent<Button>().enabled = false;
            GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("Button"), iTween.Hash("z", 0, "time", 4, "easetype", iTween.EaseType.linear, "islocal", true));
            // Both rods take 3 s to reach y 2.6, so only rod_1 carries the btn_on callback and
            // both buttons unlock as the rods arrive.
            iTween.MoveTo(GameObject.Find("rod_1"), iTween.Hash("y", 2.6f, "easetype", iTween.EaseType.linear, "time", 3, "onComplete", "btn_on", "onCompleteTarget", gameObject));
            iTween.MoveTo(GameObject.Find("rod_2"), iTween.Hash("y", 2.6f, "easetype", iTween.EaseType.linear, "time", 3));
        }
	}
	public void stop_particle()
	{
		GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Button").GetComponent<Button>().enabled = true;
    }
	public void btn_on()
	{
        GameObject.Find("on_btn_1").GetComponent<Button>().enabled = true;
        // Full white marks the button as live; the press handler greys it to 0.31 again.
        GameObject.Find("on_btn_1").GetComponent<Image>().color = new Color(1, 1, 1, 1);

        GameObject.Find("on_btn_2").GetComponent<Button>().enabled = true;
        GameObject.Find("on_btn_2").GetComponent<Image>().color = new Color(1, 1, 1, 1);
    }
	public void btn_1_pressed()
	{
		GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find ("mud falling into the truck (1)").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Particle System_1").GetComponent<ParticleSystem> ().Play ();
        GameObject.Find("rod_1").GetComponent<Animator>().enabled = true;
        GameObject.Find("on_btn_1").GetComponent<Button>().enabled = false;
        GameObject.Find("on_btn_1").GetComponent<Image>().color = new Color(0.31f, 0.31f, 0.31f, 1);
        // Each button schedules stop_anim, after 10 or 8 seconds; whichever fires first stops both
        // rods and the other does nothing because of rods_stopped.
        Invoke("stop_anim", 10);
    }
	/// <summary>
	/// Mirrors btn_1_pressed for rod_2, with an 8 s timer.
	/// </summary>
	public void btn_2_pressed()
	{
		GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find ("mud falling into the truck (1)").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Particle System_1").GetComponent<ParticleSystem> ().Play ();
        GameObject.Find("rod_2").GetComponent<Animator>().enabled = true;
        GameObject.Find("on_btn_2").GetComponent<Button>().enabled = false;
        GameObject.Find("on_btn_2").GetComponent<Image>().color = new Color(0.31f, 0.31f, 0.31f, 1);
        Invoke("stop_anim", 8);
    }
	public void stop_anim()
	{
        if (!rods_stopped)
        {
            GameObject.Find("mud falling into the truck (1)").GetComponent<AudioSource>().Stop();
            GameObject.Find("Particle System_1").GetComponent<ParticleSystem>().Stop();
            rods_stopped = true;
            GameObject.Find("rod_1").GetComponent<Animator>().enabled = false;
            GameObject.Find("rod_2").GetComponent<Animator>().enabled = false;
            // The rods are lifted to y 6.7 over 3 s, while valve_2 and its hand are unlocked at
            // once rather than after the lift.
            iTween.MoveTo(GameObject.Find("rod_1"), iTween.Hash("y", 6.7f, "easetype", iTween.EaseType.linear, "time", 3));
            iTween.MoveTo(GameObject.Find("rod_2"), iTween.Hash("y", 6.7f, "easetype", iTween.EaseType.linear, "time", 3));
            GameObject.Find("hand-4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("valve_2").GetComponent<Button>().enabled = true;
        }
    }
    public void valve_2_pressed()
    {
        GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("suck (1)").GetComponent<AudioSource>().Play();
        iTween.RotateTo(GameObject.Find("valve_2"), iTween.Hash("z", 180, "time", 2));
        GameObject.Find("valve_2").GetComponent<Button>().enabled = false;
        iTween.RotateBy(GameObject.Find("fan"), iTween.Hash("z", 360, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Particle System (1)").GetComponent<ParticleSystem>().Play();
        // bg starts after 2 s and moves for 3 s, so abc swaps the suction sound for the conveyor
        // sound about 5 s after the press.
        iTween.MoveTo(GameObject.Find("bg"), iTween.Hash("x", -4.65f, "easetype", iTween.EaseType.linear, "time", 3, "delay", 2, "onComplete", "abc", "onCompleteTarget", gameObject));
		// Animates bolt (0) to bolt (17); all 18 must exist for Find to succeed.
		for (int i = 0; i < 18; i++) {			
			GameObject.Find ("bolt (" + i + ")").GetComponent<Animator> ().enabled = true;

		}
		// Loop type loop restarts the line from its start on each 4 s cycle, so the belt appears
		// to run without end.
		iTween.MoveTo (GameObject.Find ("line"), iTween.Hash ("x", 34, "time", 4, "looptype", iTween.LoopType.loop, "islocal", true,"easetype",iTween.EaseType.linear));
		// valve_3 unlocks at once, before bg finishes moving.
		GameObject.Find ("valve_3").GetComponent<Button> ().enabled = true;
		GameObject.Find ("hand-5").GetComponent<SpriteRenderer>().enabled = true;
    }
    public void abc()
    {
        GameObject.Find("suck (1)").GetComponent<AudioSource>().Stop();
        GameObject.Find("conveyor belt (1)").GetComponent<AudioSource>().Play();
    }
	public void valve_3_pressed()
	{
		GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
		GameObject.Find("click (1)").GetComponent<AudioSource>().Play();
		GameObject.Find ("hand-5").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("valve_3").GetComponent<Button> ().enabled = false;
		// Delays stage the clay from this press: it stretches to y scale 1.3 from 0 to 5 s, drops
		// to local y -0.63 from 5 to 6 s, shrinks back to 1 from 5.5 to 6.5 s, and slides to local
		// x 10.83 from 6 to 10 s.
		iTween.ScaleTo (GameObject.Find ("clay"), iTween.Hash ("scale", new Vector3 (1, 1.3f, 1), "time", 5, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo (GameObject.Find ("clay"), iTween.Hash ("y", -0.63f, "time", 1, "easetype", iTween.EaseType.linear, "islocal", true, "delay", 5));
		iTween.ScaleTo (GameObject.Find ("clay"), iTween.Hash ("scale", new Vector3 (1, 1, 1), "time", 1, "easetype", iTween.EaseType.linear, "islocal", true, "delay", 5.5f));
		iTween.MoveTo (GameObject.Find ("clay"), iTween.Hash ("x", 10.83f, "time", 4, "easetype", iTween.EaseType.linear, "islocal", true, "delay", 6f));                            
		// back_to_position follows the same timeline, so its waits of 6 s and then 4 s line up
		// with the start and the end of the slide.
		StartCoroutine (back_to_position ());
	}
	IEnumerator back_to_position()
	{
		yield return new WaitForSeconds (6);
		GameObject.Find ("click (1)").GetComponent<AudioSource> ().Stop ();
		yield return new WaitForSeconds (4);
		// fill_count is 0, 1 and 2 on the first three checks and rises each time, so the fourth
		// press finds 3 and brings in nxt_btn instead of resetting the clay.
		if (GameManager.Instance.fill_count == 3) 
		{
			iTween.MoveTo (GameObject.Find ("nxt_btn"), iTween.Hash ("x", 4, "time", 2, "easetype", iTween.EaseType.easeInOutBounce));
		}
		else 
		{
			GameManager.Instance.fill_count++;			
			// At speed 1000 the shrink is practically instant, and the clay stays at scale zero,
			// so the next press's first ScaleTo grows it from nothing.
			iTween.ScaleTo (GameObject.Find ("clay"), iTween.Hash ("scale", new Vector3 (0, 0, 0), "speed", 1000f, "easetype", iTween.EaseType.linear, "islocal", true));
			// The 1 s wait lets the shrink finish before the clay jumps back to its start point
			// (2.95, 0.2, 0).
			yield return new WaitForSeconds (1);
			GameObject.Find ("clay").transform.localPosition = new Vector3 (2.95f, 0.2f, 0);
			GameObject.Find ("valve_3").GetComponent<Button> ().enabled = true;
			GameObject.Find ("hand-5").GetComponent<SpriteRenderer>().enabled = true;
		}
	}
	public void scene_change()
	{
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		Invoke ("hello", 3);
	}
	public void hello()
	{
		// Shows an interstitial before loading scene_5; hello runs by name 3 s after scene_change.
		DorbeVan.ShowInterstitial ();
		SceneManager.LoadScene ("scene_5");
	}

}
