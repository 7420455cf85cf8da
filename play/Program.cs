// The host: does what the Unity player does for this game. It opens Splash, then reads one command a line (see
// README.md) until the end of its input or until the game quits, and prints what a player would see or hear.
using System;
using UnityEngine;

Host.output = Console.WriteLine;
Game.Start();
for (string line; !Host.quit && (line = Console.ReadLine()) != null;)
{
	try
	{
		Game.Run(line);
	}
	catch (Exception e)
	{
		Host.Print("that command is not understood: " + e.Message);
	}
}
