using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's world is shared, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the Unity host: loads a scene with the camera, click and sparkle that every scene finds,
/// builds the objects that its script looks up, and runs frames.
/// </summary>
static class Host
{
	public static void Load (string scene)
	{
		SceneManager.LoadScene (scene);
		Make<Camera> ("Main Camera");
		Make<AudioSource> ("click - button (1)");
		Make<ParticleSystem> ("Spiral_02.1.2 Fairydust");
	}

	public static void Make (params string[] names)
	{
		foreach (string name in names)
			new GameObject (name);
	}

	public static void Make<T> (params string[] names) where T : Component
	{
		foreach (string name in names)
			new GameObject (name, typeof (T));
	}

	public static T Script<T> () where T : MonoBehaviour
	{
		return new GameObject (typeof (T).Name, typeof (T)).GetComponent<T> ();
	}

	public static T Get<T> (string name)
	{
		return GameObject.Find (name).GetComponent<T> ();
	}

	public static Transform Spot (string name)
	{
		return GameObject.Find (name).transform;
	}

	public static bool Playing (string name)
	{
		return Get<AudioSource> (name).isPlaying;
	}

	public static bool Sparkle ()
	{
		return Get<ParticleSystem> ("Spiral_02.1.2 Fairydust").isPlaying;
	}

	public static void Run (float seconds)
	{
		PlayerLoop.Run (seconds);
	}

	public static void Near (float expected, float actual)
	{
		Assert.Equal (expected, actual, 0.01f);
	}

	public static void Scene (string expected)
	{
		Assert.Equal (expected, Application.loadedLevelName);
	}
}
