/*
 * Runs scripted steps of several mini-games by reacting to trigger contacts between named scene
 * objects. The name of the object carrying this script and the name of the other collider together
 * pick one branch, which plays sounds and particles, toggles sprites, colliders and buttons, and
 * starts iTween moves. Each step enables the collider or button that the next step needs, so
 * progress is held in the scene itself. Two values are shared through GameManager.Instance:
 * truck_count, which counts the mud loads dropped, and is_old_position, where the rubbing tool is
 * sent back to. Every object is found by exact name through GameObject.Find, so renaming a scene
 * object breaks its branch, and btn_in runs as an iTween completion callback after the last truck
 * load.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The same component acts differently depending on the name of the object it sits on. Unity raises
/// the trigger callbacks only when at least one of the two colliders is a trigger and one side has
/// a Rigidbody.
/// </summary>
public class on_trigger : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
    
    }
	
    // Update is called once per frame
    void Update ()
    {
	
    }

    /// <summary>
    /// Declared as a coroutine so the drop branch can wait between physics steps; every other
    /// branch runs to its end within the same callback. Conditions are tested in order, and at most
    /// one branch runs per contact.
    /// </summary>
    IEnumerator OnTriggerEnter (Collider col)
    {
        // Picking up mud: hand-3 (the hint) is hidden, the pile is deactivated so it can't be
        // taken again, hand_1 and hand_2 rotate to 20 and -20 degrees over 2 seconds to close the
        // grab, mud2 becomes the visible load, and front's collider is enabled to arm the drop
        // branch. The mud_2 to mud_5 branches repeat these steps exactly.
        if (gameObject.transform.name == "hand_2" && col.gameObject.transform.name == "mud_1") {
            GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = false;
            // SetActive(false) also ends this pile's trigger contacts and hides it from later
            // GameObject.Find calls.
            col.gameObject.SetActive (false);
            iTween.RotateTo (GameObject.Find ("hand_1"), iTween.Hash ("z", 20, "time", 2));
            iTween.RotateTo (GameObject.Find ("hand_2"), iTween.Hash ("z", -20, "time", 2));
            GameObject.Find ("mud2").GetComponent<SpriteRenderer> ().enabled = true;
            GameObject.Find ("front").GetComponent<BoxCollider> ().enabled = true;
        } else if (gameObject.transform.name == "hand_2" && col.gameObject.transform.name == "front") {
            // Dropping into front: its collider is disabled first, so each pickup yields at most
            // one drop and one increment of truck_count; the next pickup enables it again.
            GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
            col.gameObject.GetComponent<BoxCollider> ().enabled = false;
            GameManager.Instance.truck_count = GameManager.Instance.truck_count + 1;
            // Rotating both hands back to 0 over 2 seconds opens the grab.
            iTween.RotateTo (GameObject.Find ("hand_1"), iTween.Hash ("z", 0, "time", 2));
            iTween.RotateTo (GameObject.Find ("hand_2"), iTween.Hash ("z", 0, "time", 2));
            // mud2 falls under gravity for half a second and is then frozen as kinematic for
            // another half second. After that it is put back at its carry position and hidden, and
            // gravity and kinematic are both turned off, so the next pickup starts from the same
            // physics state.
            GameObject.Find ("mud2").GetComponent<Rigidbody> ().useGravity = true;
            // WaitForSeconds counts scaled time, so a Time.timeScale of 0 would hold the coroutine
            // at this point.
            yield return new WaitForSeconds (0.5f);
            GameObject.Find ("mud2").GetComponent<Rigidbody> ().isKinematic = true;
            yield return new WaitForSeconds (0.5f);
            GameObject.Find ("mud2").transform.localPosition = new Vector3 (-0.56f, 0.29f, 0f);
            GameObject.Find ("mud2").GetComponent<SpriteRenderer> ().enabled = false;
            GameObject.Find ("mud2").GetComponent<Rigidbody> ().useGravity = false;
            GameObject.Find ("mud2").GetComponent<Rigidbody> ().isKinematic = false;
            // truck_count picks what to arm next: after load 1, mud_2's collider is enabled and
            // the hint moves beside it; after load 2, mud_3; and so on. The piles are therefore
            // taken in the order mud_1 to mud_5, and a count above 5 matches no branch.
            if (GameManager.Instance.truck_count == 1) {
                GameObject.Find ("mud_2").GetComponent<BoxCollider> ().enabled = true;
                GameObject.Find ("hand-3").transform.position = new Vector3 (-2.91f, -0.38f, 0f);
                GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = true;
            } else if (GameManager.Instance.truck_count == 2) {
                GameObject.Find ("mud_3").GetComponent<BoxCollider> ().enabled = true;
                GameObject.Find ("hand-3").transform.position = new Vector3 (-0.331f, -0.45f, 0f);
                GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = true;
            } else if (GameManager.Instance.truck_count == 3) {
                GameObject.Find ("mud_4").GetComponent<BoxCollider> ().enabled = true;
                GameObject.Find ("hand-3").transform.position = new Vector3 (0.221f, -1.77f, 0f);
                GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = true;
            } else if (GameManager.Instance.truck_count == 4) {
                GameObject.Find ("mud_5").GetComponent<BoxCollider> ().enabled = true;
                GameObject.Find ("hand-3").transform.position = new Vector3 (-2.91f, -1.33f, 0f);
                GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = true;
            } else if (GameManager.Instance.truck_count == 5) {
                // The fifth load ends the round. Deactivating the direction buttons also hides
                // them from later GameObject.Find calls.
                GameObject.Find ("left_btn").SetActive (false);
                GameObject.Find ("right_btn").SetActive (false);
                GameObject.Find ("up_btn").SetActive (false);
                GameObject.Find ("down_btn").SetActive (false);
                // With islocal set, the crane's target is relative to its parent; when the move
                // completes, iTween calls btn_in on this object.
                iTween.MoveTo (GameObject.Find ("crane"), iTween.Hash ("position", new Vector3 (-2.84f, 0.89f, 0f), "easetype", iTween.EaseType.linear, "islocal", true, "onComplete", "btn_in", "onCompleteTarget", gameObject));
                // The truck drives to local x 5 over 3 seconds with linear easing.
                iTween.MoveTo (GameObject.Find ("truck"), iTween.Hash ("x", 5, "easetype", iTween.EaseType.linear, "islocal", true, "time", 3));
                // iTween.RotateBy reads its amounts as multiples of a full turn, so a z of 360
                // spins each tyre many revolutions, not one.
                iTween.RotateBy (GameObject.Find ("tyre_1"), iTween.Hash ("z", 360));
                iTween.RotateBy (GameObject.Find ("tyre_2"), iTween.Hash ("z", 360));
                            
            }
        } else if (gameObject.transform.name == "hand_2" && col.gameObject.transform.name == "mud_2") {
            GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = false;
            col.gameObject.SetActive (false);
            iTween.RotateTo (GameObject.Find ("hand_1"), iTween.Hash ("z", 20, "time", 2));
            iTween.RotateTo (GameObject.Find ("hand_2"), iTween.Hash ("z", -20, "time", 2));
            GameObject.Find ("mud2").GetComponent<SpriteRenderer> ().enabled = true;
            GameObject.Find ("front").GetComponent<BoxCollider> ().enabled = true;
        } else if (gameObject.transform.name == "hand_2" && col.gameObject.transform.name == "mud_3") {
            GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = false;
            col.gameObject.SetActive (false);
            iTween.RotateTo (GameObject.Find ("hand_1"), iTween.Hash ("z", 20, "time", 2));
            iTween.RotateTo (GameObject.Find ("hand_2"), iTween.Hash ("z", -20, "time", 2));
            GameObject.Find ("mud2").GetComponent<SpriteRenderer> ().enabled = true;
            GameObject.Find ("front").GetComponent<BoxCollider> ().enabled = true;
        } else if (gameObject.transform.name == "hand_2" && col.gameObject.transform.name == "mud_4") {
            GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = false;
            col.gameObject.SetActive (false);
            iTween.RotateTo (GameObject.Find ("hand_1"), iTween.Hash ("z", 20, "time", 2));
            iTween.RotateTo (GameObject.Find ("hand_2"), iTween.Hash ("z", -20, "time", 2));
            GameObject.Find ("mud2").GetComponent<SpriteRenderer> ().enabled = true;
            GameObject.Find ("front").GetComponent<BoxCollider> ().enabled = true;
        } else if (gameObject.transform.name == "hand_2" && col.gameObject.transform.name == "mud_5") {
            GameObject.Find ("suck (1)").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = false;
            col.gameObject.SetActive (false);
            iTween.RotateTo (GameObject.Find ("hand_1"), iTween.Hash ("z", 20, "time", 2));
            iTween.RotateTo (GameObject.Find ("hand_2"), iTween.Hash ("z", -20, "time", 2));
            GameObject.Find ("mud2").GetComponent<SpriteRenderer> ().enabled = true;
            GameObject.Find ("front").GetComponent<BoxCollider> ().enabled = true;
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_1_anim") {
            // Rubbing chain: each contact of tool_1 with shape_k fades shape_k+1 in and shape_k
            // out, plays the rub sound and starts the particle that OnTriggerExit stops. Each
            // color is rebuilt as white with the new alpha, so any tint on these sprites is lost.
            // This first stage also widens shape_2 by 0.05 and flattens it by 0.005 per contact;
            // from an x of 0.5, for example, it takes about ten contacts to reach 1.
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_2_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_2_anim").GetComponent<SpriteRenderer> ().color.a + 0.1f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.05f);
            GameObject.Find ("shape_2_anim").transform.localScale = new Vector3 (GameObject.Find ("shape_2_anim").transform.localScale.x + 0.05f, GameObject.Find ("shape_2_anim").transform.localScale.y - 0.005f, 1f);
            // Once shape_2 is full width, its scale is squared to 1 and it becomes touchable, and
            // shape_1 stops reacting.
            if (GameObject.Find ("shape_2_anim").transform.localScale.x >= 1f) {
                GameObject.Find ("shape_2_anim").transform.localScale = new Vector3 (1f, 1f, 1f);
                GameObject.Find ("shape_2_anim").GetComponent<BoxCollider> ().enabled = true;
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                // The collider is disabled before the shrink, so the vanishing shape raises no
                // more trigger events; a speed of 100 collapses its width almost at once.
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
            }
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_2_anim") {
            // The second stage fades shape_3 in by 0.1 per contact, so from an alpha of 0 it
            // reaches the threshold on the tenth contact.
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_3_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_3_anim").GetComponent<SpriteRenderer> ().color.a + 0.1f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.1f);
            // The 0.98 threshold, lower than 1, lets a sum of float steps pass even if it lands
            // just below 1.0.
            if (GameObject.Find ("shape_3_anim").GetComponent<SpriteRenderer> ().color.a >= 0.98f) {
                GameObject.Find ("shape_3_anim").transform.localScale = new Vector3 (1f, 1f, 1f);
                // On completion the chain pauses: instead of enabling shape_3's collider, the two
                // hints and the water and mud buttons are turned on.
                GameObject.Find ("hand-3").GetComponent<SpriteRenderer> ().enabled = true;
                GameObject.Find ("hand-3 (1)").GetComponent<SpriteRenderer> ().enabled = true;
                GameObject.Find ("water_btn").GetComponent<UnityEngine.UI.Button> ().enabled = true;
                GameObject.Find ("mud_btn").GetComponent<UnityEngine.UI.Button> ().enabled = true;

                // Parking the tool: its collider is disabled, it is moved back to
                // GameManager.Instance.is_old_position, and its Animator is stopped.
                gameObject.GetComponent<BoxCollider> ().enabled = false;
                gameObject.transform.position = GameManager.Instance.is_old_position;
                gameObject.GetComponent<Animator> ().enabled = false;
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
            }
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_3_anim") {
            // From this stage on, the fade-in step is 0.15, so from an alpha of 0 the next shape
            // passes 0.98 on the seventh contact (1.05); after six it is still 0.9.
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_4_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_4_anim").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.1f);
            if (GameObject.Find ("shape_4_anim").GetComponent<SpriteRenderer> ().color.a >= 0.98f) {
                GameObject.Find ("shape_4_anim").transform.localScale = new Vector3 (1f, 1f, 1f);
                GameObject.Find ("shape_4_anim").GetComponent<BoxCollider> ().enabled = true;
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
            }
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_4_anim") {
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_5_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_5_anim").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.1f);
            if (GameObject.Find ("shape_5_anim").GetComponent<SpriteRenderer> ().color.a >= 0.98f) {
                GameObject.Find ("shape_5_anim").transform.localScale = new Vector3 (1f, 1f, 1f);
                GameObject.Find ("shape_5_anim").GetComponent<BoxCollider> ().enabled = true;
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
            }
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_5_anim") {
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_6_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_6_anim").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.1f);
            if (GameObject.Find ("shape_6_anim").GetComponent<SpriteRenderer> ().color.a >= 0.98f) {
                GameObject.Find ("shape_6_anim").transform.localScale = new Vector3 (1f, 1f, 1f);
                GameObject.Find ("shape_6_anim").GetComponent<BoxCollider> ().enabled = true;
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
            }
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_6_anim") {
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_7_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_7_anim").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.1f);
            // In scene_13 the nosal sprite fades in together with shape_7, by the same 0.15 step.
            if (Application.loadedLevelName == "scene_13") {
                GameObject.Find ("nosal").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("nosal").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            }
            if (GameObject.Find ("shape_7_anim").GetComponent<SpriteRenderer> ().color.a >= 0.98f) {
                GameObject.Find ("shape_7_anim").transform.localScale = new Vector3 (1f, 1f, 1f);
                GameObject.Find ("shape_7_anim").GetComponent<BoxCollider> ().enabled = true;
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
            }
        } else if (gameObject.transform.name == "tool_1" && col.gameObject.transform.name == "shape_7_anim") {
            GameObject.Find ("rub").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Play ();
            GameObject.Find ("shape_8_anim").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("shape_8_anim").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, col.gameObject.GetComponent<SpriteRenderer> ().color.a - 0.1f);
            // Extra parts fade in with shape_8 depending on the loaded scene name: handle in
            // scene_12, and handle, cap and nosal in scene_13.
            if (Application.loadedLevelName == "scene_12") {
                GameObject.Find ("handle").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("handle").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            }
            if (Application.loadedLevelName == "scene_13") {
                GameObject.Find ("handle").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("handle").GetComponent<SpriteRenderer> ().color.a + 0.15f);
                GameObject.Find ("cap").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("cap").GetComponent<SpriteRenderer> ().color.a + 0.15f);
                GameObject.Find ("nosal").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, GameObject.Find ("nosal").GetComponent<SpriteRenderer> ().color.a + 0.15f);
            }
            // shape_8 ends the chain, so no further collider is enabled. The tool is parked as in
            // the second stage, and Button slides to world x 4 over 2 seconds with a bouncing
            // ease.
            if (GameObject.Find ("shape_8_anim").GetComponent<SpriteRenderer> ().color.a >= 0.98f) {
                col.gameObject.GetComponent<BoxCollider> ().enabled = false;
                iTween.ScaleTo (col.gameObject, iTween.Hash ("x", 0, "speed", 100));
                                                
                gameObject.GetComponent<BoxCollider> ().enabled = false;
                gameObject.transform.position = GameManager.Instance.is_old_position;
                gameObject.GetComponent<Animator> ().enabled = false;
                iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce, "time", 2));
            }
        } else if (gameObject.transform.name == "bake_bowl" && col.gameObject.transform.name == "oven") {
            // bake_bowl on the oven: its collider is disabled and its Drag component destroyed, so
            // it stays at the oven position. The hand-3 (2) hint and oven_on_btn are then enabled
            // for the next step.
            GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
            gameObject.GetComponent<BoxCollider> ().enabled = false;
            // Destroy removes the component at the end of the current frame, not at once.
            Destroy (gameObject.GetComponent<Drag> ());
            gameObject.transform.localPosition = new Vector3 (0.23f, 1.64f, 0f);
            GameObject.Find ("hand-3 (2)").GetComponent<SpriteRenderer> ().enabled = true;
            GameObject.Find ("oven_on_btn").GetComponent<UnityEngine.UI.Button> ().enabled = true;
        } else if (gameObject.transform.name == "truck" && col.gameObject.transform.name == "bowl1") {
            // bowl1 on the truck: the bowl is fixed in place the same way, and the Hit_04 particle
            // plays.
            GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
            GameObject.Find ("Hit_04").GetComponent<ParticleSystem> ().Play ();
            col.gameObject.GetComponent<BoxCollider> ().enabled = false;
            Destroy (col.gameObject.GetComponent<Drag> ());
            col.gameObject.transform.localPosition = new Vector3 (-0.72f, -0.97f, 0f);
            // iTween.Stop cancels any tween still moving the bowl, so the snapped position holds.
            iTween.Stop (col.gameObject);
            // Here the Button component is enabled in place; the slot branches below slide Button
            // in instead.
            GameObject.Find ("Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
        } else if (gameObject.transform.name == "GameObject" && col.gameObject.transform.name == "bowl1") {
            // Each of the four GameObject slots snaps bowl1 to its own local position. Because the
            // bowl's collider is disabled on the first match, only one slot can claim it. Button
            // then slides in using iTween's default duration.
            GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
            col.gameObject.GetComponent<BoxCollider> ().enabled = false;
            Destroy (col.gameObject.GetComponent<Drag> ());
            col.gameObject.transform.localPosition = new Vector3 (-2.32f, 0.47f, 0f);
            iTween.Stop (col.gameObject);
            iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce));
        } else if (gameObject.transform.name == "GameObject (1)" && col.gameObject.transform.name == "bowl1") {
            GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
            col.gameObject.GetComponent<BoxCollider> ().enabled = false;
            Destroy (col.gameObject.GetComponent<Drag> ());
            col.gameObject.transform.localPosition = new Vector3 (-1.18f, 1.55f, 0f);
            iTween.Stop (col.gameObject);
            iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce));
        } else if (gameObject.transform.name == "GameObject (2)" && col.gameObject.transform.name == "bowl1") {
            GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
            col.gameObject.GetComponent<BoxCollider> ().enabled = false;
            Destroy (col.gameObject.GetComponent<Drag> ());
            col.gameObject.transform.localPosition = new Vector3 (1.11f, 1.47f, 0f);
            iTween.Stop (col.gameObject);
            iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce));
        } else if (gameObject.transform.name == "GameObject (3)" && col.gameObject.transform.name == "bowl1") {
            GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
            col.gameObject.GetComponent<BoxCollider> ().enabled = false;
            Destroy (col.gameObject.GetComponent<Drag> ());
            col.gameObject.transform.localPosition = new Vector3 (2.34f, 0.41f, 0f);
            iTween.Stop (col.gameObject);
            iTween.MoveTo (GameObject.Find ("Button"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce));
        }
    }

    void OnTriggerExit (Collider coll)
    {
        // Stops the rub particle when tool_1 leaves shapes 1 to 7; together with the Play calls in
        // OnTriggerEnter, this shows the effect only while the tool is touching a shape.
        if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_1_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        } else if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_2_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        } else if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_3_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        } else if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_4_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        } else if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_5_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        } else if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_6_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        } else if (gameObject.transform.name == "tool_1" && coll.gameObject.transform.name == "shape_7_anim") {
            GameObject.Find ("Particle System (2)").GetComponent<ParticleSystem> ().Stop ();
        }
    }

    /// <summary>
    /// Called by iTween as the onComplete of the crane move in the fifth-load branch. iTween finds
    /// it by this exact name on this object, so renaming it breaks the callback.
    /// </summary>
    public void btn_in ()
    {
        // Slides nxt_btn to world x 4 over 2 seconds with a bouncing ease.
        iTween.MoveTo (GameObject.Find ("nxt_btn"), iTween.Hash ("x", 4, "easetype", iTween.EaseType.easeInOutBounce, "time", 2));
    }
}
