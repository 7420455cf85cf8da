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
