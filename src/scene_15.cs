/*
 * Plays a timed conveyor sequence. One press of Button starts the belt, carries bowl1 to the oven,
 * attaches packing2, carries the bowl off and then brings in Button (1), which leads to scene_11.
 * Each stage starts the next through an iTween onComplete callback or Invoke, and both look the
 * method up by name on this object. abcd, move_bowl, efgh and hello must therefore stay public and
 * keep their names.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class scene_15 : MonoBehaviour {


	// Use this for initialization
	void Start () {
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomRight);
		GameObject.Find ("bowl1").transform.position = new Vector3 (-6.56f, -1.1f, 1);
		GameObject.Find ("bowl1").transform.localScale = new Vector3 (0.51f, 0.51f, 0.51f); 
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void belt_on()
	{
		GameObject.Find ("conveyor belt (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("line").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("Button").GetComponent<Image> ().color = new Color (0.3f, 0.3f, 0.3f, 1);
		GameObject.Find ("Button").GetComponent<Button> ().enabled = false;
		GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = false;
		// Animates bolt (0) through bolt (21); all 22 objects must exist, or Find returns null and
		// the call throws.
		for (int i = 0; i < 22; i++) 
		{			
			GameObject.Find ("bolt (" + i + ")").GetComponent<Animator> ().enabled = true;
		  
		}
		// The bowl reaches the oven 4 s after the press, waits 2 s, then moves for 4 s more, so
		// efgh runs about 10 s after the press.
		iTween.MoveTo (GameObject.Find ("bowl1"), iTween.Hash ("x", -0.35f, "easetype", iTween.EaseType.linear, "time", 4,"onComplete","abcd","onCompleteTarget",gameObject));
	}

	public void abcd()
	{
		// Parenting packing2 to bowl1 makes it travel with the bowl on the next move.
		GameObject.Find ("packing2").transform.parent = GameObject.Find ("bowl1").transform;
		GameObject.Find ("oven (1)").GetComponent<AudioSource> ().Play ();
		Invoke ("move_bowl", 2);
	}

	public void move_bowl()
	{		
		iTween.MoveTo (GameObject.Find ("bowl1"), iTween.Hash ("x", 6.095f, "easetype", iTween.EaseType.linear, "time", 4,"onComplete","efgh","onCompleteTarget",gameObject));
	}
	public void efgh()
	{
		GameObject.Find ("line").GetComponent<Animator> ().enabled = false;
		for (int i = 0; i < 22; i++) {
			GameObject.Find ("bolt (" + i + ")").GetComponent<Animator> ().enabled = false;

		}
		iTween.MoveTo (GameObject.Find ("Button (1)"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce));
	}

	public void scene_change()
	{
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
		Invoke ("hello", 3);
	}
	public void hello()
	{
		SceneManager.LoadScene ("scene_11");
	}
}
