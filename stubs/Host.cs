// The engine stand-in's running side (not Unity's API): the scene table's hook, the frames, the life cycle calls, the
// timers behind Invoke and coroutines, and the printed lines. play/ drives it as the Unity player would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const double step = 1.0 / 64;
		public static double time;
		public static string sceneName = "";
		public static bool quit;
		/// <summary>Names of the buttons that the open scene shows disabled at first.</summary>
		public static Func<string, bool> disabledAtFirst;
		public static readonly List<string> lines = new List<string>();
		public static Action<string> output;

		internal static int frame;
		internal static string nextScene, guiClick;
		internal static KeyCode key;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<(Component owner, double due, int frame, Action run)> timers = new List<(Component, double, int, Action)>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static List<MonoBehaviour> waking;

		public static void Register(string name, Action build)
		{
			scenes[name] = build;
		}

		/// <summary>A fresh run: no objects, no saved keys, time 0.</summary>
		public static void Reset()
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear(); doomed.Clear(); behaviours.Clear(); timers.Clear(); lines.Clear(); PlayerPrefs.ints.Clear();
			iTween.tweens.Clear();
			time = 0; frame = 0; sceneName = ""; nextScene = null; quit = false; disabledAtFirst = null;
		}

		/// <summary>Closes the open scene (objects kept over loads stay) and builds the named one from the table.</summary>
		public static void Open(string name)
		{
			nextScene = null;
			doomed.AddRange(objects.Where(o => !o.kept));
			Sweep();
			sceneName = name;
			disabledAtFirst = null;
			Print("scene " + name + " opens");
			if (!scenes.TryGetValue(name, out Action build))
			{
				Print("scene " + name + " is not in the scene table");
				return;
			}
			waking = new List<MonoBehaviour>();
			build();
			List<MonoBehaviour> woken = waking;
			waking = null;
			foreach (MonoBehaviour m in woken) Call(m, "Awake", null, false);
			Sweep();
		}

		public static void Run(double seconds)
		{
			for (double end = time + seconds - 1e-9; time < end && !quit;) Frame();
		}

		public static void Frame()
		{
			frame++;
			time += step;
			foreach (MonoBehaviour m in behaviours.ToList())
				if (Live(m) && !m.started)
				{
					m.started = true;
					Call(m, "Start", null, false);
				}
			foreach (MonoBehaviour m in behaviours.ToList())
				if (Live(m) && m.started) Call(m, "Update", null, false);
			foreach (var t in timers.ToList())
				if (t.frame < frame && time >= t.due - 1e-9)
				{
					timers.Remove(t);
					try
					{
						if (!t.owner.gameObject.destroyed) t.run();
					}
					catch (Exception e)
					{
						Fault(t.owner, "a timer", e);
					}
				}
			iTween.Tick(step);
			Sweep();
			if (nextScene != null) Open(nextScene);
		}

		/// <summary>The key is held for one frame.</summary>
		public static void Hold(KeyCode held)
		{
			key = held;
			Frame();
			key = KeyCode.None;
		}

		/// <summary>Presses the mouse on the object, moves it to the point over a few frames and releases it.</summary>
		public static void Drag(GameObject target, Vector3 to)
		{
			Vector3 from = target.transform.position;
			Input.mousePosition = from;
			Deliver(target, "OnMouseDown", null);
			Frame();
			for (int i = 1; i <= 4; i++)
			{
				Input.mousePosition = from + (to - from) * (i / 4f);
				Deliver(target, "OnMouseDrag", null);
				Frame();
			}
			Deliver(target, "OnMouseUp", null);
			Frame();
		}

		/// <summary>Draws OnGUI once; a GUI button whose text is click is clicked.</summary>
		public static void Gui(string click)
		{
			guiClick = click;
			foreach (MonoBehaviour m in behaviours.ToList())
				if (Live(m)) Call(m, "OnGUI", null, false);
			guiClick = null;
		}

		/// <summary>What a button of the scene does: the message reaches the scene's scripts.</summary>
		public static void Broadcast(string message, object value)
		{
			bool received = false;
			foreach (GameObject o in objects.Where(o => !o.destroyed && o.active && o.components.Any(c => c is MonoBehaviour)).ToList())
				received |= Deliver(o, message, value);
			if (!received) Print("SendMessage " + message + " has no receiver");
		}

		public static void Print(string text)
		{
			string line = $"{time,8:0.00}  {text}";
			lines.Add(line);
			output?.Invoke(line);
		}

		internal static void Added(MonoBehaviour m)
		{
			behaviours.Add(m);
			if (waking != null) waking.Add(m);
			else if (m.gameObject.active) Call(m, "Awake", null, false);
		}

		internal static void Send(GameObject target, string message, object value)
		{
			if (!Deliver(target, message, value)) Print("SendMessage " + message + " has no receiver on " + target.name);
		}

		static bool Deliver(GameObject target, string message, object value)
		{
			bool received = false;
			foreach (MonoBehaviour m in target.components.OfType<MonoBehaviour>().ToList())
				received |= Call(m, message, value, false);
			return received;
		}

		/// <summary>Calls a script's method by name, public or not; what the script throws is printed and the frame goes on.</summary>
		internal static bool Call(Component target, string method, object value, bool report = true)
		{
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info == null)
			{
				if (report) Print("SendMessage " + method + " has no receiver on " + target.name);
				return false;
			}
			ParameterInfo[] parameters = info.GetParameters();
			try
			{
				if (parameters.Length == 0) info.Invoke(target, null);
				else if (value != null) info.Invoke(target, new[] { Convert.ChangeType(value, parameters[0].ParameterType) });
				else Print("Failed to call " + target.GetType().Name + "." + method + ": it wants a parameter");
			}
			catch (TargetInvocationException e)
			{
				Fault(target, method, e.InnerException);
			}
			return true;
		}

		internal static void Fault(Component target, string method, Exception e)
		{
			Print("exception in " + target.GetType().Name + "." + method + ": " + e.GetType().Name + ": " + e.Message);
		}

		/// <summary>Runs on game time, never sooner than the next frame, unless its owner's object is gone by then.</summary>
		internal static void Schedule(Component owner, double seconds, Action run)
		{
			timers.Add((owner, time + seconds, frame, run));
		}

		/// <summary>Runs a coroutine to its next yield and schedules the rest.</summary>
		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			try
			{
				if (!routine.MoveNext()) return;
			}
			catch (Exception e)
			{
				Fault(owner, "coroutine", e);
				return;
			}
			Schedule(owner, routine.Current is WaitForSeconds wait ? wait.seconds : 0, () => Step(owner, routine));
		}

		static bool Live(MonoBehaviour m)
		{
			return m.enabled && !m.gameObject.destroyed && m.gameObject.active;
		}

		static void Sweep()
		{
			while (doomed.Count > 0)
			{
				Object o = doomed[0];
				doomed.RemoveAt(0);
				if (o.destroyed) continue;
				GameObject go = (o as GameObject) ?? ((Component)o).gameObject;
				List<Component> gone = o is GameObject ? go.components : new List<Component> { (Component)o };
				foreach (MonoBehaviour m in gone.OfType<MonoBehaviour>())
					if (Live(m)) Call(m, "OnDisable", null, false);
				foreach (Component c in gone) c.destroyed = true;
				o.destroyed = true;
				if (o is GameObject) objects.Remove(go);
				else go.components.Remove((Component)o);
			}
			behaviours.RemoveAll(m => m.destroyed);
		}
	}
}
