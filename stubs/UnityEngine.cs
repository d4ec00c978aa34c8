// Stand-in for the Unity engine (UnityEngine), which can't run here: only the members that the
// game's scripts, Drag and the iTween replacement call, plus PlayerLoop, the host's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float this [int axis] {
			get { return axis == 0 ? x : axis == 1 ? y : z; }
			set { if (axis == 0) x = value; else if (axis == 1) y = value; else z = value; }
		}

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>Removes a component from its object, or an object from the scene; null is ignored.</summary>
		public static void Destroy (Object obj)
		{
			if (obj == null)
				return;
			obj.destroyed = true;
			if (obj is GameObject gone) {
				GameObject.all.Remove (gone);
				foreach (Component part in gone.components)
					part.destroyed = true;
			} else if (obj is Component part)
				part.gameObject.components.Remove (part);
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public Transform transform { get; private set; }

		public GameObject (string name, params Type[] components)
		{
			this.name = name;
			all.Add (this);
			transform = AddComponent<Transform> ();
			foreach (Type type in components)
				Add (type);
		}

		internal bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>Finds only active objects, the first made where names repeat.</summary>
		public static GameObject Find (string name)
		{
			return all.FirstOrDefault (found => found.name == name && found.activeInHierarchy);
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)Add (typeof (T));
		}

		Component Add (Type type)
		{
			Component part = (Component)Activator.CreateInstance (type);
			part.gameObject = this;
			components.Add (part);
			return part;
		}

		/// <summary>Calls the method, public or not, on each script of the object, as a coroutine when it returns IEnumerator.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour> ().ToList ())
				script.Call (methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	/// <summary>A child's position is its parent's plus its localPosition; rotation and scale are its own.</summary>
	public class Transform : Component
	{
		Transform parentTransform;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);

		public Vector3 eulerAngles { get; set; }

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		/// <summary>Setting the parent keeps the object where it is.</summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double wake;
		}

		static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		static readonly List<Routine> routines = new List<Routine> ();
		bool started;

		public void Invoke (string methodName, float time)
		{
			invokes.Add ((this, methodName, Time.now + time));
		}

		/// <summary>Runs the routine at once up to its first yield.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Routine added = new Routine { owner = this, body = routine };
			routines.Add (added);
			Resume (added);
		}

		public void StopAllCoroutines ()
		{
			routines.RemoveAll (routine => routine.owner == this);
		}

		static void Resume (Routine routine)
		{
			if (routine.owner.destroyed || !routine.body.MoveNext ())
				routines.Remove (routine);
			else
				routine.wake = Time.now + (routine.body.Current is WaitForSeconds wait ? wait.seconds : Time.deltaTime / 2);
		}

		internal void Call (string methodName, object value = null)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			object[] arguments = method.GetParameters ().Length == 0 ? null : new[] { value };
			if (method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator routine)
				StartCoroutine (routine);
		}

		internal void Frame ()
		{
			if (!started) {
				started = true;
				Call ("Start");
			}
			if (!destroyed)
				Call ("Update");
		}

		internal static void RunDue ()
		{
			foreach (var due in invokes.Where (call => call.due <= Time.now + 1e-4).ToList ()) {
				invokes.Remove (due);
				if (!due.owner.destroyed)
					due.owner.Call (due.method);
			}
			foreach (Routine routine in routines.Where (waiting => waiting.wake <= Time.now + 1e-4).ToList ())
				Resume (routine);
		}
	}

	/// <summary>The host's frame loop, which Unity itself runs.</summary>
	public static class PlayerLoop
	{
		public const float step = 1f / 50;

		/// <summary>Each frame: Start where not yet run, then Update of each enabled script (tweens too), due Invokes, due coroutines.</summary>
		public static void Run (float seconds)
		{
			for (int frame = 0; frame < Math.Round (seconds / step); frame++) {
				Time.deltaTime = step;
				Time.now += step;
				foreach (MonoBehaviour script in GameObject.all.SelectMany (found => found.components).OfType<MonoBehaviour> ().ToList ())
					if (!script.destroyed && script.enabled && script.gameObject.activeInHierarchy)
						script.Frame ();
				MonoBehaviour.RunDue ();
			}
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		internal static double now;

		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>Hands the URL to the host, which here prints it.</summary>
		public static void OpenURL (string url)
		{
			Console.WriteLine ("open " + url);
		}
	}

	/// <summary>An orthographic camera, 5 units high above and below its centre, on a screen 600 pixels high.</summary>
	public class Camera : Behaviour
	{
		const float pixelHeight = 600, orthographicSize = 5;

		public float aspect { get; set; } = 16f / 9;

		public static Camera main { get { return GameObject.all.Where (found => found.activeInHierarchy).Select (found => found.GetComponent<Camera> ()).FirstOrDefault (camera => camera != null && camera.enabled); } }

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			float unit = 2 * orthographicSize / pixelHeight;
			return transform.position + new Vector3 ((position.x - pixelHeight * aspect / 2) * unit, (position.y - pixelHeight / 2) * unit, position.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play () { isPlaying = true; }

		public void PlayDelayed (float delay) { Play (); }

		public void Stop () { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play () { isPlaying = true; }

		public void Stop () { isPlaying = false; }
	}

	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Behaviour
	{
		public Color color { get; set; } = new Color (1, 1, 1, 1);

		public Sprite sprite { get; set; }

		public bool flipX { get; set; }
	}

	public class Animator : Behaviour
	{
	}

	public class Collider : Behaviour
	{
	}

	public class BoxCollider : Collider
	{
	}

	public class Rigidbody : Component
	{
		public bool useGravity { get; set; }

		public bool isKinematic { get; set; }
	}

	public class Light : Behaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Removes every object of the scene before; whoever plays the host builds the next one.</summary>
		public static void LoadScene (string sceneName)
		{
			// Here the old objects are destroyed at once and only the name changes, with no
			// objects built for the new scene; Unity finishes a LoadScene call in the next frame
			// and builds that scene's own objects.
			foreach (GameObject old in GameObject.all.ToList ())
				Object.Destroy (old);
			Application.loadedLevelName = sceneName;
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
	}

	public class Image : Behaviour
	{
		public Color color { get; set; } = new Color (1, 1, 1, 1);

		public float fillAmount { get; set; }
	}

	public class Text : Behaviour
	{
		public string text { get; set; }
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour
	{
		public EventSystem ()
		{
			current = this;
		}

		public static EventSystem current { get; private set; }

		public GameObject currentSelectedGameObject { get; set; }
	}
}
