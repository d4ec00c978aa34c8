/*
 * Runs the crane scene: left, right, Up and Down tween the crane toward a fixed limit while its
 * motor sound plays, button_release halts it, and scene_change leads on to scene_2. Start fixes
 * the camera aspect, hides the banner ad and zeroes GameManager.Instance.truck_count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class scene_1 : MonoBehaviour
{


	// Use this for initialization
	void Start ()
	{
		Camera.main.aspect = 1.5f;
		DorbeVan.HideAddBanner ();
		GameManager.Instance.truck_count = 0;
	}

	// Update is called once per frame
	void Update ()
	{
	
	}


	public void left()
	{
		// Speed 3 makes iTween derive the duration from the distance, so a full sweep from x -2.94
		// to 3.94 (6.88 units) takes about 2.3 s.
		iTween.MoveTo (GameObject.Find ("crane"), iTween.Hash ("x", -2.94f, "speed", 3, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("crane (1)").GetComponent<AudioSource> ().Play ();
	}


	public void right()
	{
		iTween.MoveTo (GameObject.Find ("crane"), iTween.Hash ("x", 3.94f, "speed", 3, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("crane (1)").GetComponent<AudioSource> ().Play ();
	}

	public void Up()
	{
		iTween.MoveTo (GameObject.Find ("crane"), iTween.Hash ("y", 0.94f, "speed", 3, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("crane (1)").GetComponent<AudioSource> ().Play ();
	}

	public void Down()
	{
		iTween.MoveTo (GameObject.Find ("crane"), iTween.Hash ("y", -2.74f, "speed", 3, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("crane (1)").GetComponent<AudioSource> ().Play ();
	}
	public void button_release()
	{
		// Stop drops every tween on the crane, so it halts where it is and the next move starts
		// from there.
		iTween.Stop (GameObject.Find ("crane"));
		GameObject.Find ("crane (1)").GetComponent<AudioSource> ().Stop ();
	}

	public void scene_change()
	{
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		// Invoke finds hello by name after 3 s, which leaves time for the click and particle
		// effect; renaming hello breaks the call.
		Invoke ("hello", 3);
	}
	public void hello()
	{
		DorbeVan.ShowInterstitial ();
		SceneManager.LoadScene ("scene_2");
	}
}
