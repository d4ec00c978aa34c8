/*
 * Runs the truck-driving scene. button_pressed scrolls bg and spins the tyres with the engine
 * sound, and button_released stops them. Once bg reaches its end, btn_in drives the truck off and
 * brings in nxt_btn, and scene_change then leads to scene_3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class scene_2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomLeft);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void button_pressed()
	{
		// At speed 3 the time depends on the distance left. The btn_in callback fires only when
		// this tween completes, so an early release cancels it and the next press resumes from
		// where bg stopped.
		iTween.MoveTo (GameObject.Find ("bg"), iTween.Hash ("x", -4.72f, "speed", 3, "islocal", true, "easetype", iTween.EaseType.linear,"onComplete","btn_in","onCompleteTarget",gameObject));
		iTween.RotateBy (GameObject.Find ("tyre_1"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find ("tyre_2"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find ("tyre_3"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		GameObject.Find ("truck moving (1)").GetComponent<AudioSource> ().Play ();
	}
	public void button_released()
	{
		// Stop removes all tweens on each object, including the looping tyre spins, which would
		// otherwise never end.
		iTween.Stop (GameObject.Find ("bg"));
		iTween.Stop (GameObject.Find ("tyre_1"));
		iTween.Stop (GameObject.Find ("tyre_2"));
		iTween.Stop (GameObject.Find ("tyre_3"));
		GameObject.Find ("truck moving (1)").GetComponent<AudioSource> ().Stop ();
	}
	public void btn_in()
	{
		iTween.MoveTo (GameObject.Find ("truck"), iTween.Hash ("x", 9.72f, "speed", 3, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.RotateBy (GameObject.Find ("tyre_1"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find ("tyre_2"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find ("tyre_3"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		// With no time given, iTween uses its default duration for Button, while nxt_btn takes 2
		// s.
		iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 6, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.MoveTo (GameObject.Find ("nxt_btn"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce,"time",2));
	}

	public void scene_change()
	{
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		Invoke ("hello", 3);
	}
	public void hello()
	{
		SceneManager.LoadScene ("scene_3");
	}

}
