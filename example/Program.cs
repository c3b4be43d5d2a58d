// Plays the Unity player's part: builds the scene that the game's Unity scene held (a main camera; one
// GameObject with main, gui, nw_shop_UA_cs and jscs), then turns commands, one a line, into frames and
// mouse and keyboard input:
//   click NAME | down NAME | up NAME | type TEXT | wait N | show | quit
// Options: --prefs FILE (the PlayerPrefs file), --seed N (the random seed).
using System;
using System.IO;
using UnityEngine;
using UnityPlayer;

public static class Program
{
    public static int Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--prefs") Host.PrefsPath = args[i + 1];
            else if (args[i] == "--seed") Host.Seed = int.Parse(args[i + 1]);
        }
        Run(Console.In);
        return 0;
    }

    public static void Run(TextReader input)
    {
        GameObject camera = Host.NewObject("Main Camera", "MainCamera");
        camera.transform.position = new Vector3(0, 0, -10);
        Host.AddCamera(camera);
        GameObject game = Host.NewObject("main", "Untagged");
        Host.AddScript<main>(game);
        Host.AddScript<gui>(game);
        Host.AddScript<nw_shop_UA_cs>(game);
        Host.AddScript<jscs>(game);

        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string argument = space < 0 ? "" : line.Substring(space + 1);
            if (command == "quit") break;
            else if (command == "wait") for (int n = int.Parse(argument); n > 0; n--) Host.Frame();
            else if (command == "show") foreach (string shown in Host.Show()) Console.WriteLine(shown);
            else if (command == "type") { Host.Type(argument); Host.Frame(); }
            else if (command == "click" || command == "down" || command == "up")
            {
                if (!Host.PointMouseAt(argument)) { Console.WriteLine("no object " + argument); continue; }
                if (command != "up") Host.MouseDown();
                if (command != "down") Host.MouseUp();
            }
            else if (command != "") Console.WriteLine("unknown command " + command);
        }
        Host.Quit();
    }
}
