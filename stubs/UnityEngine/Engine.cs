// Stand-in for the Unity engine's small services: Random, Debug, Application, PlayerPrefs and the
// Header attribute. There is no browser here, so Application.OpenURL prints the URL it would open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // The maximum is excluded.
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("Open URL: " + url);
        }
    }

    // Values live in memory until Save writes them to the file at path; the next start reads it.
    public static class PlayerPrefs
    {
        public static string path = "PlayerPrefs.txt";
        internal static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(path)
                        ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }

        // A missing key reads as 0.
        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(path, Values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }
}
