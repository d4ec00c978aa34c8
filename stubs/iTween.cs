// Replaces iTween, the tween library that the scenes use and that can't be had here: written from
// the scripts' calls alone. Each call adds a tween to the object as a component, which the player
// loop updates each frame; every curve runs linear, as only where a tween ends decides what a scene does.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInOutBounce, easeInOutCirc, easeInBounce }

	public enum LoopType { none, loop, pingPong }

	enum Kind { Move, MoveLocal, Scale, Rotate, RotateBy, Shake }

	static readonly System.Random noise = new System.Random ();
	Kind kind;
	Hashtable args;
	string whole;
	Vector3 start, end;
	float age, duration;
	bool running;

	/// <summary>Name/value pairs; names are read without regard to case.</summary>
	public static Hashtable Hash (params object[] pairs)
	{
		Hashtable table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < pairs.Length; i += 2)
			table [pairs [i]] = pairs [i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Add (target, args, true.Equals (args ["islocal"]) ? Kind.MoveLocal : Kind.Move, "position");
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Add (target, args, Kind.Scale, "scale");
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Add (target, args, Kind.Rotate, "rotation");
	}

	/// <summary>Adds "z" degrees to the angle the object has when the tween starts.</summary>
	public static void RotateBy (GameObject target, Hashtable args)
	{
		Add (target, args, Kind.RotateBy, "amount");
	}

	/// <summary>Shakes by up to "amount" degrees, dying away, and ends at the angle it started from.</summary>
	public static void ShakeRotation (GameObject target, Hashtable args)
	{
		Add (target, args, Kind.Shake, "amount");
	}

	/// <summary>Ends every tween on the object where it stands.</summary>
	public static void Stop (GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween> ())
			Destroy (tween);
	}

	static void Add (GameObject target, Hashtable args, Kind kind, string whole)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.whole = whole;
	}

	float Number (string key, float otherwise)
	{
		return args.ContainsKey (key) ? Convert.ToSingle (args [key]) : otherwise;
	}

	Vector3 Read ()
	{
		switch (kind) {
		case Kind.Move: return transform.position;
		case Kind.MoveLocal: return transform.localPosition;
		case Kind.Scale: return transform.localScale;
		default: return transform.eulerAngles;
		}
	}

	void Write (Vector3 value)
	{
		switch (kind) {
		case Kind.Move: transform.position = value; break;
		case Kind.MoveLocal: transform.localPosition = value; break;
		case Kind.Scale: transform.localScale = value; break;
		default: transform.eulerAngles = value; break;
		}
	}

	/// <summary>Reads the start value once the delay is over; axes not named keep theirs.</summary>
	void Begin ()
	{
		running = true;
		start = Read ();
		end = kind == Kind.Shake ? new Vector3 () : start;
		Vector3 given = args [whole] is Vector3 vector ? vector : new Vector3 (Number ("x", float.NaN), Number ("y", float.NaN), Number ("z", float.NaN));
		for (int axis = 0; axis < 3; axis++)
			if (!float.IsNaN (given [axis]))
				end [axis] = kind == Kind.RotateBy ? start [axis] + given [axis] : given [axis];
		duration = args.ContainsKey ("speed") && kind != Kind.Shake ? (end - start).magnitude / Number ("speed", 1) : Number ("time", 1);
	}

	Vector3 At (float t)
	{
		Vector3 value = Read ();
		for (int axis = 0; axis < 3; axis++)
			if (kind == Kind.Shake)
				value [axis] = start [axis] + (t < 1 ? end [axis] * (float)(noise.NextDouble () * 2 - 1) * (1 - t) : 0);
			else if (end [axis] != start [axis])
				value [axis] = start [axis] + (end [axis] - start [axis]) * t;
		return value;
	}

	void Update ()
	{
		age += Time.deltaTime;
		float delay = Number ("delay", 0);
		if (age < delay - 1e-4f)
			return;
		if (!running)
			Begin ();
		float t = duration > 0 ? (age - delay) / duration : 1;
		LoopType loop = args ["looptype"] is LoopType given ? given : LoopType.none;
		if (loop == LoopType.none && t >= 1 - 1e-4f / Math.Max (duration, 1e-4f)) {
			Write (At (1));
			Destroy (this);
			if (args ["onComplete"] is string method)
				(args ["onCompleteTarget"] as GameObject ?? gameObject).SendMessage (method);
			return;
		}
		Write (At (loop == LoopType.pingPong ? 1 - Math.Abs (t % 2 - 1) : t % 1));
	}
}
