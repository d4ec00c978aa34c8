/*
 * Runs an opening screen: Start fixes the camera aspect and uses iTween to drop the object named
 * Button and to spin and scale the object named text. When the scale finishes, iTween calls
 * stop_itween on this object, which halts the spin, resets the rotation, hands text to its
 * Animator and moves Button up from y -2 to -1.56. scene_change plays a click sound and particles,
 * then loads scene_1 three seconds later via hello.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class main_scene : MonoBehaviour {

	void Start () {
		DorbeVan.ShowAddBanner ();
		// An aspect of 1.5 makes the view 1.5 times as wide as it is high, whatever the screen's
		// own ratio.
		Camera.main.aspect = 1.5f;
		iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("y",-2f, "easetype", iTween.EaseType.easeInOutBounce,"time",2));
		iTween.RotateBy (GameObject.Find ("text"), iTween.Hash ("z",180, "easetype", iTween.EaseType.easeInOutCirc, "looptype",iTween.LoopType.pingPong));
		iTween.ScaleTo (GameObject.Find ("text"), iTween.Hash ("scale",new Vector3(1f,1f,1f),"time",2,"easetype",iTween.EaseType.linear,"onComplete","stop_itween","onCompleteTarget",this.gameObject));
}

	void Update () {
		
	}
	public void scene_change(){
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem> ().Play ();
		Invoke ("hello", 3f);
	}
	public void hello(){
		SceneManager.LoadScene ("scene_1");
	}
	public void stop_itween(){
		iTween.Stop (GameObject.Find ("text"));
		iTween.RotateTo (GameObject.Find ("text"), iTween.Hash ("rotation", new Vector3 (0, 0, 0)));
		GameObject.Find ("text").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("y",-1.56f, "easetype", iTween.EaseType.easeInOutBounce,"time",1));
	}
	public void RateUs(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sampledev.create.pottery.factory");
	}
	public void More(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=sampledev");
	}
}
