// Starts the game on the stand-in engine and plays one path by the player's clicks: Play, Next to
// the bear, Select, Snow, Level 1, then three bullets at each bear until the level is completed.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Play();
	}

	public static void Play()
	{
		Scenes.Start();
		Scenes.Click(Scenes.Find<menu>(), "play");
		var prey = Scenes.Find<preyselection>();
		Scenes.Click(prey, "nextBGR");
		Scenes.Click(prey, "select2BGR");
		Scenes.Click(Scenes.Find<location>(), "snowBGR");
		Scenes.Click(Scenes.Find<levelselectmenu>(), "level1");
		Scenes.Run(1);
		foreach (var bear in Scenes.All<bearAI>())
			for (int i = 0; i < 3; i++) Scenes.Shoot(bear);
		Scenes.Run(8);
		Console.WriteLine("saved l2 = " + PlayerPrefs.GetInt("l2"));
	}
}
