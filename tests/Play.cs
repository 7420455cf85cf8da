// What the tests share: a fresh run of the game through play's scene table, commands typed as a player would, and
// the printed lines to read back.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	/// <summary>Starts the game afresh and types the commands, one a line.</summary>
	public static void Type(params string[] commands)
	{
		Game.Start();
		More(commands);
	}

	public static void More(params string[] commands)
	{
		foreach (string command in commands) Game.Run(command);
	}

	public static bool Printed(string text)
	{
		return Host.lines.Any(line => line.Contains(text));
	}

	public static Transform At(string name)
	{
		return GameObject.Find(name).transform;
	}
}

public static class Line
{
	static readonly string[] drops = { "DropShapeBtn", "DropDoBtn", "DropSplashBtn", "DropToppingBtn" };

	/// <summary>Opens a level, waits for its first tray and makes each cake of four choices, station by station.</summary>
	public static string[] Level(int number, params string[] cakes)
	{
		var commands = new System.Collections.Generic.List<string> { "scene Level" + number, "wait 14" };
		foreach (string cake in cakes)
		{
			string[] choice = cake.Split(',');
			for (int station = 1; station <= 4; station++)
				commands.AddRange(new[] { "tap BtnRight OnRightBtnPressed 1", "wait 1.1",
					$"tap ButtonDetector{station}_{choice[station - 1]} {drops[station - 1]} {choice[station - 1]}", "wait 0.5" });
			commands.AddRange(new[] { "tap BtnRight OnRightBtnPressed 1", "wait 30" });
		}
		return commands.ToArray();
	}
}
