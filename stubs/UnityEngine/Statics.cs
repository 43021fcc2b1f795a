// Stand-in for the Unity engine, which can't be had here: time, input, screen, random numbers and
// the preferences, with only the members the game's scripts call.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    public static class Input
    {
        internal static KeyCode pressed;

        // True during the one frame for which the key was pressed.
        public static bool GetKeyDown(KeyCode key)
        {
            return key != KeyCode.None && key == pressed;
        }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        // Starts the sequence again from a seed, so that the same rolls come again.
        public static void InitState(int seed)
        {
            random = new System.Random(seed);
        }

        // From min up to, but not including, max.
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }

        public static int RandomRange(int min, int max)
        {
            return Range(min, max);
        }
    }

    // Kept in memory; Save writes them to a file that is read back when the game starts again.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string path;

        // Reads the preferences from this file, or starts empty where it doesn't exist yet.
        public static void Load(string file)
        {
            path = file;
            values.Clear();
            if (!File.Exists(file))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3 && parts[1] == "int")
                {
                    values[parts[0]] = int.Parse(parts[2], CultureInfo.InvariantCulture);
                }
                if (parts.Length == 3 && parts[1] == "float")
                {
                    values[parts[0]] = float.Parse(parts[2], CultureInfo.InvariantCulture);
                }
            }
        }

        static void Open()
        {
            if (path == null)
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create);
                Load(Path.Combine(folder, "island-survival.prefs"));
            }
        }

        public static int GetInt(string key)
        {
            Open();
            object value;
            return values.TryGetValue(key, out value) && value is int i ? i : 0;
        }

        public static void SetInt(string key, int value)
        {
            Open();
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            Open();
            values[key] = value;
        }

        public static void Save()
        {
            Open();
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> pair in values)
            {
                string kind = pair.Value is int ? "int" : "float";
                lines.Add(pair.Key + "\t" + kind + "\t" + string.Format(CultureInfo.InvariantCulture, "{0}", pair.Value));
            }
            File.WriteAllLines(path, lines);
        }
    }
}
