/*
 * Runs one Unity scene as a series of button-driven steps. On start it stores tool_1's position in
 * the shared GameManager, fixes the camera aspect and begins a squash-and-flip loop on
 * shape_1_anim. The two valve handlers share one_valve_pressed, so the mixing tool is enabled only
 * after both valves are pressed, in either order. oven_on_pressed sets oven_on, which makes Update
 * run the countdown in seconds. scene_change waits three seconds, then hello1 picks the next scene
 * from the GameManager item flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class scene_6 : MonoBehaviour
{
    /// <summary>
    /// True while exactly one of the two valves has been pressed; the second press clears it again.
    /// </summary>
    bool one_valve_pressed;
    bool oven_on;
    public Text timer;
    /// <summary>
    /// Public, so a value set in the Inspector replaces 10, but the fill rate in Update always
    /// divides by 10: with 10 seconds the image reaches full just as the count hits zero.
    /// </summary>
    public float seconds=10;

    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.bottom_center);
        // Captured before tool_1 is made clickable or animated, so GameManager holds its starting
        // position.
        GameManager.Instance.is_old_position = GameObject.Find("tool_1").transform.position;
        Camera.main.aspect = 1.5f;
        // Ping-pong between the current scale and (1, 0.95, 1), each leg lasting 0.2s, gives an
        // endless squash loop.
        iTween.ScaleTo(GameObject.Find("shape_1_anim"), iTween.Hash(
                 "scale", new Vector3(1f, 0.95f, 1f),
                 "time", 0.2f,
                 "easetype", iTween.EaseType.linear,
                   "looptype", iTween.LoopType.pingPong
                  ));
        StartCoroutine(flip_shape_1());
        // PlayDelayed(3) starts this sound three seconds after the scene begins.
        GameObject.Find("8 shaping (1)").GetComponent<AudioSource>().PlayDelayed(3);
    }
    void Update()
    {
         if(oven_on==true)
       {
           // The decrement comes before the check, so the frame that crosses zero takes the else
           // branch at once.
           seconds-=Time.deltaTime;
           if(seconds>0)
           {
              // "f0" rounds to a whole number, e.g. 9.6 shows ":10" and 0.3 shows ":0".
              timer.text=":"+ seconds.ToString("f0");
              GameObject.Find("Image").GetComponent<Image>().fillAmount+=Time.deltaTime/10; 
           }

           else
           {
              // Once time is up, this branch runs again on every later frame, because oven_on
              // stays true.
              timer.text=":"+ 0;
              GameObject.Find("hand-3 (3)").GetComponent<SpriteRenderer>().enabled = true;
              GameObject.Find("oven_off_btn").GetComponent<Button>().enabled = true;
           }
       }
    }
        /// <summary>
        /// Each cycle lasts one second: flipped after 0.5s, unflipped after another 0.5s. It then
        /// starts a fresh copy of itself, so the loop runs for as long as this behaviour is active.
        /// </summary>
        IEnumerator flip_shape_1()
    {
        yield return new WaitForSeconds(0.5f);
         GameObject.Find("shape_1_anim").GetComponent<SpriteRenderer>().flipX = true;
         yield return new WaitForSeconds(0.5f);
        GameObject.Find("shape_1_anim").GetComponent<SpriteRenderer>().flipX = false;
         StartCoroutine(flip_shape_1());
    }
    public void water_valve_pressed()
    {
        GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("hand-3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("water_btn").GetComponent<Button>().enabled = false;
        GameObject.Find("Particle System").GetComponent<ParticleSystem>().Play();
        // If the mud valve was pressed first, one_valve_pressed is true and the mixing tool is
        // enabled now. Otherwise one_valve_pressed records that this valve went first.
        if(one_valve_pressed)
        {
            one_valve_pressed=false;
            GameObject.Find ("tool_1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find ("shape_3_anim").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find ("tool_1").GetComponent<Animator> ().enabled = true; 
            
        }
        else
        {
            one_valve_pressed=true;
        }
    }
    public void mud_valve_pressed()
    {
        GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("hand-3 (1)").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("mud_btn").GetComponent<Button>().enabled = false;
        GameObject.Find("Particle System (1)").GetComponent<ParticleSystem>().Play();
        // The mirror of water_valve_pressed: whichever valve is pressed second clears the flag and
        // enables the tool's colliders and animator.
        if(one_valve_pressed==false)
        {
            one_valve_pressed=true;
        }
        else
        {
            one_valve_pressed=false;
            GameObject.Find ("tool_1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find ("shape_3_anim").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find ("tool_1").GetComponent<Animator> ().enabled = true; 
        }
    }
    public void move_bg()
    {
            GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
             GameObject.Find("rotation 1 (1)").GetComponent<AudioSource>().Stop();
            // Each tween changes only x. The scene slides for 2s, and the bowl starts 3s after
            // this call, one second after the slide ends. The button bounces to its new x in 1s.
            iTween.MoveTo(GameObject.Find("scene_6"), iTween.Hash(
                "x", -4.7f,
               "easetype", iTween.EaseType.linear,
                "time", 2
            ));
            iTween.MoveTo(GameObject.Find("bake_bowl"), iTween.Hash(
               "x", -2.83f,
               "easetype", iTween.EaseType.linear,
                "time", 2,
                "delay",3
            ));
            iTween.MoveTo(GameObject.Find("Button"), iTween.Hash(
               "x", 5.51,
               "easetype", iTween.EaseType.easeInOutBounce,
                "time", 1
            ));
    }
    public void oven_on_pressed()
    {
         // Setting this flag is what makes Update start the countdown.
         oven_on=true;
         GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Directional light").GetComponent<Light>().enabled = true;
        GameObject.Find("oven (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("hand-3 (2)").GetComponent<SpriteRenderer>().enabled = false;
    }
    public void oven_off_pressed()
    {
         GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Directional light").GetComponent<Light>().enabled = false;
        GameObject.Find("oven (1)").GetComponent<AudioSource>().Stop();
        GameObject.Find("timer up click (1)").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("Button (1)"), iTween.Hash(
               "x", 4,
               "easetype", iTween.EaseType.easeInOutBounce,
                "time", 1
            ));
        GameObject.Find("hand-3 (3)").GetComponent<SpriteRenderer>().enabled = false;

        
    }
    public void scene_change()
    {
         GameObject.Find("click - button (1)").GetComponent<AudioSource>().Play();
      GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
      // Invoke looks up the method by its name string, so renaming hello1 breaks the call. The 3s
      // delay lets the particle effect play first.
      Invoke("hello1",3);
       
    }
    public void hello1()
    {
        // The flags are checked in order and the first true one wins. If none is set, no scene is
        // loaded.
        if (GameManager.Instance.item_1_selected == true)
        {
            SceneManager.LoadScene("scene_7");
        }
        else if (GameManager.Instance.item_2_selected)
        {
             SceneManager.LoadScene("scene_8");
        }
        else if (GameManager.Instance.item_3_selected)
        {
             SceneManager.LoadScene("scene_9");
        }
        else if (GameManager.Instance.item_4_selected)
        {
             SceneManager.LoadScene("scene_10");
        }
         
    }
}
