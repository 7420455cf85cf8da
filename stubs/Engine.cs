// Stand-in for the Unity engine's objects and life cycle (UnityEngine): not Unity. Only the members that the game's
// scripts call; nothing is drawn. What a player would see or hear is printed by Host (Host.cs), which runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		public static T Instantiate<T>(T original) where T : Object
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			return (T)(Object)((original as GameObject) ?? ((Component)(Object)original).gameObject).Clone();
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null) Host.doomed.Add(obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			((obj as GameObject) ?? ((Component)obj).gameObject).kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, kept;

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Host.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		/// <summary>A stand-in part (sound, sprite, button…) that an object lacks is there, blank; a script never is.</summary>
		public T GetComponent<T>() where T : Component
		{
			T found = components.OfType<T>().FirstOrDefault();
			if (found == null && !typeof(MonoBehaviour).IsAssignableFrom(typeof(T)) && !typeof(T).IsAbstract)
			{
				found = AddComponent<T>();
				if (found is tk2dButton button && Host.disabledAtFirst != null && Host.disabledAtFirst(name)) button.enabled = false;
			}
			return found;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = Attach((Component)Activator.CreateInstance(type));
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(r.type.IsInstanceOfType)) AddComponent(r.type);
			if (c is MonoBehaviour m) Host.Added(m);
			return c;
		}

		Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName)
		{
			Host.Send(this, methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			Host.Send(this, methodName, value);
		}

		/// <summary>An active object of that name; the scene holds no art, so a missing one is there as a blank placeholder.</summary>
		public static GameObject Find(string name)
		{
			return Host.objects.FirstOrDefault(o => o.active && !o.destroyed && o.name == name) ?? new GameObject(name);
		}

		internal GameObject Clone()
		{
			GameObject copy = new GameObject(name) { active = active };
			copy.components.Clear();
			foreach (Component c in components)
			{
				Component part = c.Copy();
				part.started = false;
				copy.Attach(part);
				if (part is MonoBehaviour m) Host.Added(m);
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		internal bool started;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			Host.Schedule(this, time, () => Host.Call(this, methodName, null));
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Host.Step(this, routine);
			return new Coroutine();
		}

		public static void print(object message)
		{
			Host.Print(Convert.ToString(message));
		}
	}

	public class Coroutine { }

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position, localScale = Vector3.one, eulerAngles;

		/// <summary>There is no hierarchy here, so an object's local position is its position.</summary>
		public Vector3 localPosition { get { return position; } set { position = value; } }

		public void Rotate(Vector3 eulers)
		{
			eulerAngles += eulers;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
