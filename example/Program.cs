// Plays the Unity host for the title scene: builds the objects that main_scene looks up, runs
// its frames, then presses Play.
using System;
using UnityEngine;

new GameObject ("Main Camera", typeof (Camera));
GameObject button = new GameObject ("Button");
GameObject logo = new GameObject ("text", typeof (Animator));
logo.GetComponent<Animator> ().enabled = false;
new GameObject ("click - button (1)", typeof (AudioSource));
new GameObject ("Spiral_02.1.2 Fairydust", typeof (ParticleSystem));
main_scene title = new GameObject ("main_scene", typeof (main_scene)).GetComponent<main_scene> ();

PlayerLoop.Run (4);
Console.WriteLine ("play button at y " + button.transform.position.y);
Console.WriteLine ("logo Animator " + (logo.GetComponent<Animator> ().enabled ? "on" : "off"));

title.scene_change ();
PlayerLoop.Run (3);
Console.WriteLine ("scene loaded: " + Application.loadedLevelName);
