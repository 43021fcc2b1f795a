// Starts the game at the main menu and plays it from commands read one a line, until "quit" or
// the end of input. The one argument is the language: 1 Polish, 2 English (the default).
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        PlayerPrefs.SetInt("lang", args.Length > 0 && args[0] == "1" ? 1 : 2);
        Island island = new Island();
        Console.WriteLine("Commands: click NAME, escape, wait SECONDS, show, quit.");
        Console.Write(island.Run("show"));
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Console.Write(island.Run(line));
        }
    }
}
