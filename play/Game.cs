// The host's commands: each line a player's tap, key or drag, or what a scene or animation event would do.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Game
{
	static readonly Assembly scripts = typeof(Splash).Assembly;

	/// <summary>A fresh run of the game, as a new start of the player: the scripts' statics empty, Splash open.</summary>
	public static void Start()
	{
		Host.Reset();
		foreach (Type type in scripts.GetTypes())
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly) field.SetValue(null, null);
		Scenes.design = null;
		Scenes.Register();
		Host.Open("Splash");
	}

	public static void Run(string line)
	{
		// The switch key is the command word plus its word count: "tap PlayBtn OnPlay 2" gives
		// "tap/4". A known word with the wrong count falls to default and prints the command list.
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0) return;
		switch (word[0] + "/" + word.Length)
		{
			case "scene/2": case "scene/3":
				// With a third word, a level scene builds that script in place of its own manager.
				// Without one, design is cleared, so an earlier choice does not carry over.
				Scenes.design = word.Length == 3 ? Script(word[2]) : null;
				Host.Open(word[1]);
				break;
			case "wait/2":
				Host.Run(double.Parse(word[1], CultureInfo.InvariantCulture));
				break;
			case "tap/3": case "tap/4":
				// The tap checks the named button's enabled flag but broadcasts to the scripts of
				// every active object, not only the named one. The frame after it lets Start,
				// Update and due timers run.
				if (GameObject.Find(word[1]).GetComponent<tk2dButton>().enabled) Host.Broadcast(word[2], Number(word));
				else Host.Print(word[1] + " is disabled: the tap does nothing");
				Host.Frame();
				break;
			case "send/3": case "send/4":
				// Unlike a tap, send reaches only the named object's scripts and ignores any
				// button.
				GameObject.Find(word[1]).SendMessage(word[2], Number(word));
				Host.Frame();
				break;
			case "key/2":
				Host.Hold(Enum.Parse<KeyCode>(word[1]));
				break;
			case "drag/4":
				Host.Drag(GameObject.Find(word[1]), new Vector3(Float(word[2]), Float(word[3]), 0f));
				break;
			case "add/3": case "add/5":
				Component script = GameObject.Find(word[1]).AddComponent(Script(word[2]));
				if (word.Length == 5)
				{
					// The field must be public. An unknown name gives null here, and the exception
					// reaches the caller.
					FieldInfo field = script.GetType().GetField(word[3]);
					field.SetValue(script, Convert.ChangeType(word[4], field.FieldType, CultureInfo.InvariantCulture));
				}
				break;
			case "show/2":
				Transform t = GameObject.Find(word[1]).transform;
				Host.Print(word[1] + ": position " + t.position + ", scale " + t.localScale + ", rotation " + t.eulerAngles
					+ ", colour " + t.GetComponent<tk2dSprite>().color + ", button " + (t.GetComponent<tk2dButton>().enabled ? "enabled" : "disabled"));
				break;
			default:
				// The text after "gui" is kept with its inner spaces, so a button whose label has
				// spaces can be clicked. A bare "gui" draws once with no click.
				if (word[0] == "gui") Host.Gui(word.Length == 1 ? null : line.Substring(line.IndexOf("gui") + 3).Trim());
				else Host.Print("commands: scene NAME [SCRIPT], wait SECONDS, tap BUTTON MESSAGE [NUMBER], send OBJECT MESSAGE [NUMBER], "
					+ "key KEY, drag OBJECT X Y, add OBJECT SCRIPT [FIELD VALUE], show OBJECT, gui [TEXT]");
				break;
		}
	}

	/// <summary>The NUMBER that a tap or send may carry.</summary>
	static object Number(string[] word)
	{
		// A tap or send with no fourth word passes null, which Host.Call accepts only for a method
		// without parameters.
		return word.Length == 4 ? int.Parse(word[3]) : null;
	}

	static Type Script(string name)
	{
		// The name must match the type's full name in the scripts' assembly. Otherwise this
		// throws.
		return scripts.GetType(name) ?? throw new ArgumentException("no script " + name);
	}

	static float Float(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}
}
