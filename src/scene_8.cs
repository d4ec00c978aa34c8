/*
 * Runs a hold-to-drive truck scene. button_pressed scrolls bg and spins the tyres, and
 * button_released stops all three. Once bg reaches local x -4.72 without being stopped, iTween
 * calls btn_in, which drives truck and bowl1 off and swaps Button for nxt_btn. scene_change then
 * waits 3 s through Invoke before hello shows an interstitial and loads scene_16.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TeldetixAd.EasyVideoSetup;
using Facebook.Unity;
using UnityEngine.UI;

public class scene_8 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		Camera.main.aspect = 19.5f/13;
		GameObject.Find ("bowl1").transform.position = new Vector3 (-3.98f, -2.43f, 0);
		GameObject.Find ("bowl1").transform.localScale = new Vector3 (0.2f, 0.2f, 0.2f);
		GameObject.Find ("bowl1").GetComponent<BoxCollider> ().enabled = true;
		// Pulses bowl1 between scale 0.2 and 0.3 every 0.5 s with no end. The pulse keeps running
		// while btn_in moves it.
		iTween.ScaleTo(GameObject.Find("bowl1"),iTween.Hash("scale",new Vector3(0.3f,0.3f,0.3f),"looptype",iTween.LoopType.pingPong,"time",0.5f,"easetype", iTween.EaseType.linear));
	}

	// Update is called once per frame
	void Update () {
	
	}
	public void button_pressed(){

		GameObject.Find ("truck moving (1)").GetComponent<AudioSource> ().Play ();
		// Speed 3 makes the duration depend on the distance left, so a later press covers only the
		// remainder. btn_in is named as a string and must keep that exact name.
		iTween.MoveTo (GameObject.Find ("bg"), iTween.Hash ("x", -4.72f, "speed", 3, "islocal", true,"easetype",iTween.EaseType.linear,"onComplete","btn_in","onCompleteTarget",this.gameObject));
	        
		iTween.RotateBy (GameObject.Find ("tyre_1"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find ("tyre_2"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));

	}
	public void button_released(){
		GameObject.Find ("truck moving (1)").GetComponent<AudioSource> ().Stop ();
		// Removing this tween also drops its pending onComplete, so btn_in runs only after a
		// stretch that is not interrupted.
		iTween.Stop (GameObject.Find ("bg"));
		iTween.Stop(GameObject.Find ("tyre_1") );
		iTween.Stop(GameObject.Find ("tyre_2") );

	}
	public void btn_in(){
		iTween.MoveTo (GameObject.Find ("truck"), iTween.Hash ("x", 9.72f, "speed", 3, "islocal", true,"easetype",iTween.EaseType.linear));

		iTween.MoveTo (GameObject.Find ("bowl1"), iTween.Hash ("x", 9.72f, "speed", 3, "islocal", true,"easetype",iTween.EaseType.linear));

		iTween.RotateBy (GameObject.Find ("tyre_1"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find ("tyre_2"), iTween.Hash ("z", 360, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 6, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.MoveTo (GameObject.Find ("nxt_btn"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce,"time",2));

	}
	public void scene_change() {
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
		// Calls hello by name after 3 s, which gives the particle burst time to play.
		Invoke ("hello", 3f);
	}
	public void hello() {
		TeldetixAli.ShowInterstitial ();
		SceneManager.LoadScene ("scene_16");
	}
}
