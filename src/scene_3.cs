/*
 * Runs the valve scene. The pipe drops in and a hint hand appears, then the valve toggles between
 * filling with mud and closing again. Closing brings in nxt_btn, which leads to scene_4, and
 * valve_open chooses which half of valve_pressed runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class scene_3 : MonoBehaviour
{

    bool valve_open;

	// Use this for initialization
	IEnumerator Start ()
	{
        Camera.main.aspect = 1.5f;
        iTween.MoveTo (GameObject.Find ("pipe"), iTween.Hash ("y", 4, "easetype", iTween.EaseType.easeInBounce, "time", 1, "delay", 2));
        // The pipe tween has a 2 s delay and a 1 s length, so the hand shows at 2.5 s, midway
        // through the drop.
        yield return new WaitForSeconds (2.5f);
		GameObject.Find ("hand-3").GetComponent<SpriteRenderer>().enabled = true;
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
	public void valve_pressed()
	{
        if (!valve_open)
        {
            GameObject.Find("rub (1)").GetComponent<AudioSource>().Play();
            valve_open = true;
            // The valve stays disabled until stop_particle runs, so the closing branch cannot run
            // while the mud is still moving.
            GameObject.Find("valve").GetComponent<Button>().enabled = false;
            iTween.RotateTo(GameObject.Find("valve"), iTween.Hash("z", 190, "time", 4, "easetype", iTween.EaseType.linear, "islocal", true));
            GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Particle System").GetComponent<ParticleSystem>().Play();
			// Grows s1 through s6, six objects, to twice their size over 6 s.
			for (int i = 1; i < 7; i++)
                iTween.ScaleTo(GameObject.Find("s" + i), iTween.Hash("scale", new Vector3(2, 2, 2), "time", 6, "easetype", iTween.EaseType.linear));
            // The mud starts after 2 s and moves for 8 s, so stop_particle runs about 10 s after
            // the press.
            iTween.MoveTo(GameObject.Find("mud"), iTween.Hash("y", -1.71f, "easetype", iTween.EaseType.linear, "time", 8, "delay", 2, "onComplete", "stop_particle", "onCompleteTarget", gameObject));
        }
        else
        {
            GameObject.Find("rub (1)").GetComponent<AudioSource>().Stop();
            GameObject.Find("Particle System").GetComponent<ParticleSystem>().Stop();
            // After closing, the valve stays disabled and the hand hidden, so only nxt_btn is left
            // to press.
            GameObject.Find("valve").GetComponent<Button>().enabled = false;
            GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("valve"), iTween.Hash("z", 0, "time", 4, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.MoveTo(GameObject.Find("nxt_btn"), iTween.Hash("x", 4, "easetype", iTween.EaseType.easeInOutBounce));
        }
    }
	public void stop_particle()
	{
		GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("valve").GetComponent<Button>().enabled = true;
    }
	public void scene_change()
	{
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		Invoke ("hello", 3);
	}
	public void hello()
	{		
		SceneManager.LoadScene ("scene_4");
	}
}
