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

	/// <summary>How many printed lines hold the text.</summary>
	public static int Times(string text)
	{
		return Host.lines.Count(line => line.Contains(text));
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

	static readonly string[] machines = { "OnPressedCreamShapeBtn", "OnPressedSplashMachinBtn", "OnPressedTopingMachinBtn" };

	/// <summary>
	/// Opens a level of the earlier design and makes each cake, written "shape:cream,splash,topping": cake 1 on CakeTray
	/// (shape 2 takes the C2 path), the later ones on CakeTray2 (shape 2 takes the S2 path).
	/// </summary>
	public static string[] Earlier(int level, params string[] cakes)
	{
		var commands = new System.Collections.Generic.List<string> { $"scene Level{level} Level{level}", "wait 4.5" };
		for (int n = 0; n < cakes.Length; n++)
		{
			string shape = cakes[n].Split(':')[0];
			string[] choice = cakes[n].Split(':')[1].Split(',');
			string arrow = n == 0 ? "BtnRight OnRightBtnPressed" : "BtnRight2 Cake2OnRightBtnPressed";
			commands.AddRange(new[] { arrow + " 1", "wait 1.1", n == 0 ? $"tap ButtonDetector{shape} OnPressedShapeBtn {shape}" : $"tap C2ButtonDetector{shape} Cake2OnPressedShapeBtn {shape}", "wait 0.6" });
			string path = shape == "1" ? "" : n == 0 ? "C2" : "S2", button = n == 0 ? "ButtonDetector" + path.TrimEnd('2') : shape == "1" ? "C2ButtonDetector" : "ButtonDetectorS";
			if (shape == "2") arrow = n == 0 ? "BtnRightC2 OnRightBtnPressedC2" : "BtnRightS2 OnRightBtnPressedS2";
			for (int i = 0; i < 3; i++)
				commands.AddRange(new[] { arrow + " 1", "wait 1.1", $"tap {button}{3 + 2 * i + int.Parse(choice[i]) - 1} {(n > 0 && shape == "1" ? "Cake2" : "")}{machines[i]}{path} {choice[i]}", "wait 0.6" });
			commands.AddRange(new[] { arrow + " 1", "wait 14" });
		}
		return commands.ConvertAll(c => c.StartsWith("Btn") ? "tap " + c : c).ToArray();
	}
}
