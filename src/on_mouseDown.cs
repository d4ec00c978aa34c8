/*
 * Handles presses on sprites that share this script, choosing the effect from the object's own
 * name. Each press plays the click sound on the object named click - button (1). Objects named
 * circle-1 to circle-5 start one clockwise turn, which OnMouseUp halts on release. Objects named
 * red_, green_, blue_, purple_ or pink_ plus a digit 1 to 6 copy their sprite color onto bowl1.
 */
using UnityEngine;

public class on_mouseDown : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		
	}
	public void OnMouseDown(){
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		if (transform.name == "circle-1") {
			// A z of -360 is one full clockwise turn; because speed is given instead of time,
			// iTween works out the duration from the angle.
			iTween.RotateBy (gameObject, iTween.Hash ("z",-360,"speed",50,"easetype",iTween.EaseType.linear));
		}
		// i goes from 1 to 6, so a name such as red_7 matches nothing.
		for (int i = 1; i < 7; i++) {
			if (transform.name ==("red_"+i)) {
				GameObject.Find ("bowl1").GetComponent<SpriteRenderer> ().color = gameObject.GetComponent<SpriteRenderer> ().color;
			}
		}
		if (transform.name == "circle-2") {
			iTween.RotateBy (gameObject, iTween.Hash ("z",-360,"speed",50,"easetype",iTween.EaseType.linear));

		}
		for (int i = 1; i < 7; i++) {
			if (transform.name ==("green_"+i)) {
				GameObject.Find ("bowl1").GetComponent<SpriteRenderer> ().color = gameObject.GetComponent<SpriteRenderer> ().color;
			}
		}
		if (transform.name == "circle-3") {
			iTween.RotateBy (gameObject, iTween.Hash ("z",-360,"speed",50,"easetype",iTween.EaseType.linear));

		}
		for (int i = 1; i < 7; i++) {
			if (transform.name ==("blue_"+i)) {
				GameObject.Find ("bowl1").GetComponent<SpriteRenderer> ().color = gameObject.GetComponent<SpriteRenderer> ().color;
			}
		}
		if (transform.name == "circle-4") {
			iTween.RotateBy (gameObject, iTween.Hash ("z",-360,"speed",50,"easetype",iTween.EaseType.linear));

		}
		for (int i = 1; i < 7; i++) {
			if (transform.name ==("purple_"+i)) {
				GameObject.Find ("bowl1").GetComponent<SpriteRenderer> ().color = gameObject.GetComponent<SpriteRenderer> ().color;
			}
		}
		if (transform.name == "circle-5") {
			iTween.RotateBy (gameObject, iTween.Hash ("z",-360,"speed",50,"easetype",iTween.EaseType.linear));
		}
		for (int i = 1; i < 7; i++) {
			if (transform.name ==("pink_"+i)) {
				GameObject.Find ("bowl1").GetComponent<SpriteRenderer> ().color = gameObject.GetComponent<SpriteRenderer> ().color;
			}
		}
	}
	public void OnMouseUp(){
		if (transform.name == "circle-1") {
			// Stop cancels every iTween on this object, leaving it at whatever angle it had
			// reached.
			iTween.Stop (gameObject);
		}
		else if (transform.name == "circle-2") {
			iTween.Stop (gameObject);
		}
		else if (transform.name == "circle-3") {
			iTween.Stop (gameObject);
		}
		else if (transform.name == "circle-4") {
			iTween.Stop (gameObject);
		}
		else if (transform.name == "circle-5") {
			iTween.Stop (gameObject);
		}
	}
}
