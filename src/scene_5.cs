/*
 * Lets the player pick one of four shapes. select_shape starts the hello coroutine, which reads
 * the name of the currently selected UI object from the event system. It records the choice on
 * GameManager.Instance as exactly one true flag among item_1_selected to item_4_selected. It then
 * plays the click and particle effect, waits 3 s and loads that shape's scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class scene_5 : MonoBehaviour {


	// Use this for initialization
	void Start () {
		DorbeVan.HideAddBanner ();
		Camera.main.aspect = 1.5f;
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void select_shape()
	{
		StartCoroutine (hello ());
	}
	/// <summary>
	/// Maps Button_1 to scene_6, Button_2 to scene_14, Button_3 to scene_13 and Button_4 to
	/// scene_12; any other selected name does nothing.
	/// </summary>
	IEnumerator hello()
	{
		// The selection is read before the first yield, at click time, so it names the button just
		// pressed; the name must match exactly.
		if (EventSystem.current.currentSelectedGameObject.name == "Button_1") 
		{
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			// All four flags are written, so an earlier choice never stays true alongside this
			// one.
			GameManager.Instance.item_1_selected = true;
			GameManager.Instance.item_2_selected = false;
			GameManager.Instance.item_3_selected = false;
			GameManager.Instance.item_4_selected = false;
			GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds (3);
			SceneManager.LoadScene ("scene_6");
		} 
		else if (EventSystem.current.currentSelectedGameObject.name == "Button_2") 
		{
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameManager.Instance.item_1_selected = false;
			GameManager.Instance.item_2_selected = true;
			GameManager.Instance.item_3_selected = false;
			GameManager.Instance.item_4_selected = false;
			GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds (3);
			SceneManager.LoadScene ("scene_14");
		} 
		else if (EventSystem.current.currentSelectedGameObject.name == "Button_3") 
		{
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameManager.Instance.item_1_selected = false;
			GameManager.Instance.item_2_selected = false;
			GameManager.Instance.item_3_selected = true;
			GameManager.Instance.item_4_selected = false;
			GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds (3);
			SceneManager.LoadScene ("scene_13");
		} 
		else if (EventSystem.current.currentSelectedGameObject.name == "Button_4") 
		{
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			GameManager.Instance.item_1_selected = false;
			GameManager.Instance.item_2_selected = false;
			GameManager.Instance.item_3_selected = false;
			GameManager.Instance.item_4_selected = true;
			GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
			yield return new WaitForSeconds (3);
			SceneManager.LoadScene ("scene_12");
		}
	}
}
