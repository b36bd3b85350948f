// The start: loads the game's one scene, then plays it from commands typed one a line.
using System;
using UnityEngine;

Scene.Load(args.Length > 0 ? args[0] : "PlayerPrefs.json");
Console.WriteLine("Commands: Class.method (a tap), wait SECONDS, show Class, pause, quit");
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    Scene.Run(line.Trim());
}
PlayerLoop.Quit();
