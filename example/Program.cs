// Starts the menus: loads the saved game from KEY=VALUE arguments, builds the scene, then reads
// "OBJECT MESSAGE" lines, sending each and printing the screen, and prints the saved game at the end.
using System;
using UnityEngine;

public static class Program
{
	public static readonly string[] savedKeys = { "soundfx", "Earnings", "Gun", "Gun2", "Gun3", "Gun4", "Gun5", "Mission1Level", "Mission2Level", "Mission3Level", "LastLevel" };

	public static int Main(string[] args)
	{
		foreach(string arg in args)
		{
			string[] pair = arg.Split('=');
			int value;
			if(pair.Length != 2 || !int.TryParse(pair[1], out value))
			{
				Console.Error.WriteLine("expected KEY=VALUE: " + arg);
				return 2;
			}
			PlayerPrefs.SetInt(pair[0], value);
		}

		Scene scene = new Scene();
		scene.Begin();
		Console.WriteLine(scene.Screen());

		string line;
		while((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if(words.Length != 2)
			{
				Console.WriteLine("expected OBJECT MESSAGE");
			}
			else if(scene.Send(words[0], words[1]))
			{
				Console.WriteLine(scene.Screen());
			}
			else
			{
				Console.WriteLine("no " + words[0] + " is shown");
			}
		}

		string saved = "saved:";
		foreach(string key in savedKeys)
		{
			saved += " " + key + "=" + PlayerPrefs.GetInt(key);
		}
		Console.WriteLine(saved);
		return 0;
	}
}
