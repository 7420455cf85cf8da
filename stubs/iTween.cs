// A small working replacement of iTween, the tweening library the scripts move everything with, written from the
// scripts' calls: Hash, MoveTo, MoveBy, ScaleTo, RotateTo, RotateBy, Pause, Resume. It tweens on game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween
{
	/// <summary>
	/// Only these nine ease types exist here, while iTween itself has many more.
	/// </summary>
	public enum EaseType { linear, easeOutQuad, easeOutSine, easeOutBack, easeInOutBack, easeOutBounce, easeOutElastic, easeInOutElastic, easeInOutExpo }

	public enum LoopType { none, loop, pingPong }

	internal static readonly List<iTween> tweens = new List<iTween>();

	readonly GameObject target;
	readonly string kind;
	readonly bool by;
	readonly Hashtable args;
	readonly int madeFrame = Host.frame;
	readonly double delay;
	double clock, duration;
	bool begun, paused;
	Vector3 from, to;

	iTween(GameObject target, string kind, bool by, Hashtable args)
	{
		this.target = target;
		this.kind = kind;
		this.by = by;
		this.args = args;
		delay = Number("delay", 0);
	}

	/// <summary>Pairs of key and value; the keys in any case.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[((string)args[i]).ToLowerInvariant()] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { tweens.Add(new iTween(target, "move", false, args)); }
	public static void MoveBy(GameObject target, Hashtable args) { tweens.Add(new iTween(target, "move", true, args)); }
	public static void ScaleTo(GameObject target, Hashtable args) { tweens.Add(new iTween(target, "scale", false, args)); }
	public static void RotateTo(GameObject target, Hashtable args) { tweens.Add(new iTween(target, "rotate", false, args)); }

	/// <summary>The amounts are whole turns.</summary>
	public static void RotateBy(GameObject target, Hashtable args) { tweens.Add(new iTween(target, "rotate", true, args)); }

	public static void Pause(GameObject target) { foreach (iTween t in tweens.Where(t => t.target == target)) t.paused = true; }
	public static void Resume(GameObject target) { foreach (iTween t in tweens.Where(t => t.target == target)) t.paused = false; }

	/// <summary>
	/// All tweens live in one static list that the host ticks after the scripts' Update, unlike
	/// iTween, which adds a component to the object that runs in its own Update.
	/// </summary>
	internal static void Tick(double step)
	{
		foreach (iTween t in tweens.ToList())
		{
			if (t.target.destroyed) tweens.Remove(t);
			else if (!t.paused && t.madeFrame != Host.frame && tweens.Contains(t)) t.Advance(step);
		}
	}

	void Advance(double step)
	{
		clock += step;
		if (!begun)
		{
			if (clock < delay - 1e-9) return;
			Begin();
		}
		double p = duration <= 0 ? 1 : (clock - delay) / duration;
		if (p < 1 - 1e-9)
		{
			Value = from + (to - from) * Ease(Math.Max(p, 0));
			return;
		}
		Value = to;
		object loop = args["looptype"];
		LoopType looping = loop is LoopType l ? l : loop is string s && Enum.TryParse(s, out l) ? l : LoopType.none;
		if (looping == LoopType.none) tweens.Remove(this);
		else
		{
			clock = delay;
			if (looping == LoopType.pingPong) (from, to) = (to, from);
		}
		string callback = args["oncomplete"] as string;
		// The message is sent with no argument, and a missing receiver is printed. iTween instead
		// passes oncompleteparams and requires no receiver.
		if (!string.IsNullOrWhiteSpace(callback)) ((args["oncompletetarget"] as GameObject) ?? target).SendMessage(callback);
	}

	/// <summary>Stops a tween of the same kind already running on the object, then fixes the path from where it stands.</summary>
	void Begin()
	{
		begun = true;
		tweens.RemoveAll(t => t != this && t.begun && t.target == target && t.kind == kind);
		from = Value;
		float turn = kind == "rotate" && by ? 360f : 1f;
		if (by) to = from + new Vector3(Number("x", 0), Number("y", 0), Number("z", 0)) * turn;
		else if (args["position"] is Vector3 position) to = position;
		else to = new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
		duration = args.ContainsKey("speed") ? (to - from).magnitude / Number("speed", 1) : Number("time", 1);
	}

	Vector3 Value
	{
		get { return kind == "move" ? target.transform.position : kind == "scale" ? target.transform.localScale : target.transform.eulerAngles; }
		set
		{
			if (kind == "move") target.transform.position = value;
			else if (kind == "scale") target.transform.localScale = value;
			else target.transform.eulerAngles = value;
		}
	}

	float Number(string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	float Ease(double p)
	{
		object given = args["easetype"];
		// A tween with no ease given is linear here, unlike iTween, whose default ease is
		// easeOutExpo.
		EaseType ease = given is EaseType e ? e : given is string s ? (EaseType)Enum.Parse(typeof(EaseType), s) : EaseType.linear;
		const double back = 1.70158, backInOut = back * 1.525;
		switch (ease)
		{
			case EaseType.easeOutQuad: return (float)(1 - (1 - p) * (1 - p));
			case EaseType.easeOutSine: return (float)Math.Sin(p * Math.PI / 2);
			case EaseType.easeOutBack: return (float)(1 + (back + 1) * Math.Pow(p - 1, 3) + back * Math.Pow(p - 1, 2));
			case EaseType.easeInOutBack:
				return (float)(p < 0.5 ? Math.Pow(2 * p, 2) * ((backInOut + 1) * 2 * p - backInOut) / 2
					: (Math.Pow(2 * p - 2, 2) * ((backInOut + 1) * (2 * p - 2) + backInOut) + 2) / 2);
			case EaseType.easeOutBounce: return Bounce(p);
			case EaseType.easeOutElastic: return (float)(Math.Pow(2, -10 * p) * Math.Sin((p * 10 - 0.75) * 2 * Math.PI / 3) + 1);
			case EaseType.easeInOutElastic:
				double wave = Math.Sin((20 * p - 11.125) * 2 * Math.PI / 4.5);
				return (float)(p < 0.5 ? -Math.Pow(2, 20 * p - 10) * wave / 2 : Math.Pow(2, -20 * p + 10) * wave / 2 + 1);
			case EaseType.easeInOutExpo: return (float)(p < 0.5 ? Math.Pow(2, 20 * p - 10) / 2 : (2 - Math.Pow(2, -20 * p + 10)) / 2);
			default: return (float)p;
		}
	}

	static float Bounce(double p)
	{
		const double n = 7.5625, d = 2.75;
		if (p < 1 / d) return (float)(n * p * p);
		if (p < 2 / d) return (float)(n * (p -= 1.5 / d) * p + 0.75);
		if (p < 2.5 / d) return (float)(n * (p -= 2.25 / d) * p + 0.9375);
		return (float)(n * (p -= 2.625 / d) * p + 0.984375);
	}
}
