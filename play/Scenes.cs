// The scene table: for each scene that the scripts open, the game's scripts it carries, on the objects that the
// scripts look them up on, with the public fields a scene would set and the buttons it shows disabled at first.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>An earlier level design (Level1, Level2, Level3) that `scene NAME SCRIPT` puts in a level's place.</summary>
	public static Type design;

	public static void Register()
	{
		Host.Register("Splash", () => Put<Splash>("Splash"));
		Host.Register("MainMenu", () =>
		{
			Put<MainMenu>("MenuObj");
			Put<Logo>("Logo");
			Put<ExitDialog>("ExitDialog").transform.position = new Vector3(10f, 0f, 0f);
			Put<BgSoundController>("bgsound");
		});
		Host.Register("LevelSelection", () =>
		{
			Host.disabledAtFirst = name => name.StartsWith("Level") && name.EndsWith("Btn");
			Put<LevelSelect>("LevelSelect");
		});
		Host.Register("LastScene", () => Put<LastScene>("LastScene"));
		Level(1, typeof(Level1Manager));
		Level(2, typeof(Level2Manager));
		Level(3, typeof(Level3Manager));
		Level(4, typeof(Level4Manager));
		Level(5, typeof(Level5Manager));
	}

	static void Level(int number, Type manager)
	{
		Host.Register("Level" + number, () =>
		{
			GameObject tray = new GameObject("NewTray");
			tray.SetActive(false);
			Component controller = new GameObject("GameController").AddComponent(design ?? manager);
			controller.GetType().GetField("_NewTray")?.SetValue(controller, tray);
			Host.disabledAtFirst = design == null ? name => name == "BtnRight" || name == "BtnLeft"
				: name => name.StartsWith("Btn") || name.StartsWith("ButtonDetector") || name.StartsWith("C2ButtonDetector");
		});
	}

	static T Put<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}
}
