// Starts the game as the example does, with the preferences in a file of the test's own, and reads
// back what the game holds and shows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    public static string PrefsFile;

    // The main menu, as the game first shows it.
    public static Island Menu(int lang = 2)
    {
        PrefsFile = Path.Combine(Path.GetTempPath(), "island-test-" + Guid.NewGuid() + ".prefs");
        PlayerPrefs.Load(PrefsFile);
        PlayerPrefs.SetInt("lang", lang);
        return new Island();
    }

    public static Island Start(int stage, int lang = 2)
    {
        Island game = Menu(lang);
        game.Clicks("NewGame" + stage);
        return game;
    }

    // Clicks each named object in turn and returns what the game printed.
    public static string Clicks(this Island game, string names)
    {
        string printed = string.Empty;
        foreach (string name in names.Split(' '))
        {
            string output = game.Run("click " + name);
            Assert.DoesNotContain("can't be clicked", output);
            printed += output;
        }
        return printed;
    }

    // What the code prints on the console while it runs.
    public static string Printed(Action run)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            run();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    public static Inventory Inventory(this Island game)
    {
        return game.Get<Inventory>("World");
    }

    public static Buildings Buildings(this Island game)
    {
        return game.Get<Buildings>("World");
    }

    public static CalendarAndClock Clock(this Island game)
    {
        return game.Get<CalendarAndClock>("World");
    }

    public static string Text(this Island game, string name)
    {
        return game.Get<TextMesh>(name).text;
    }

    // Every inventory count and tool, but the rain portions that the weather refills.
    public static Dictionary<string, object> Items(this Island game)
    {
        return typeof(Inventory).GetFields().Where(f => f.Name != "portions").ToDictionary(f => f.Name, f => f.GetValue(game.Inventory()));
    }

    // Sets an inventory or building field by name; 1 and 0 stand for true and false on a tool.
    public static void Set(this Island game, string field, int value)
    {
        Component owner = typeof(Inventory).GetField(field) != null ? game.Inventory() : game.Buildings();
        System.Reflection.FieldInfo info = owner.GetType().GetField(field);
        info.SetValue(owner, info.FieldType == typeof(bool) ? (object)(value == 1) : value);
    }

    // Everything that leaving the island asks for.
    public static void ReadyToLeave(this Island game)
    {
        game.Inventory().baked_meat = 30;
        game.Inventory().baked_fish_meat = 30;
        game.Inventory().nuts = 20;
        game.Inventory().good_water = 10;
        game.Inventory().rod = true;
        game.Inventory().knife = true;
        game.Inventory().jug = true;
        game.Inventory().flint = true;
        game.Buildings().Shipyard = 5;
    }
}
