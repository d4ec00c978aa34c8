/*
 * Shows bowl1 small and draggable with a pulsing scale, and home returns to main_scene after an
 * ad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class scene_16 : MonoBehaviour {


	// Use this for initialization
	void Start () {
		Camera.main.aspect = 1.5f;
		GameObject.Find ("bowl1").transform.localPosition = new Vector3 (-3.63f, -2.3f, 0);
		GameObject.Find ("bowl1").transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
		GameObject.Find ("packing2").SetActive (false);
		GameObject.Find ("bowl1").AddComponent<Drag> ();
		GameObject.Find ("bowl1").GetComponent<BoxCollider> ().enabled = true;
		// The scale was just set to 0.3, so ping-pong looping makes bowl1 pulse between 0.3 and
		// 0.4 every half second.
		iTween.ScaleTo (GameObject.Find ("bowl1"), iTween.Hash ("scale", new Vector3 (0.4f, 0.4f, 0.4f), "looptype", iTween.LoopType.pingPong, "time", 0.5f, "easetype", iTween.EaseType.linear));
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void home()
	{
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		// hello runs by name 3 s later, which leaves time for the click and particles.
		Invoke ("hello", 3);
	}
	public void hello()
	{
		DorbeVan.ShowUnityAd ();
		SceneManager.LoadScene ("main_scene");
	}
}
