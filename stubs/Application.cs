// Stand-in for the Unity engine, not Unity's code: level loading, opening addresses and
// PlayerPrefs kept in a file.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// Loads the scene registered under the name at the end of the frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.pendingLevel = name;
        }

        /// <summary>
        /// There is no browser; the address is logged and kept for the host.
        /// </summary>
        public static void OpenURL(string url)
        {
            Engine.openedURL = url;
            Engine.Log("OpenURL " + url);
        }
    }

    /// <summary>
    /// Saved numbers, one "key=value" line each, that outlive the run.
    /// </summary>
    public static class PlayerPrefs
    {
        /// <summary>
        /// The file the values are kept in; the host may point it elsewhere.
        /// </summary>
        public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "PhysicsSolver", "PlayerPrefs.txt");

        /// <summary>
        /// The saved value, or 0 when the key was never saved.
        /// </summary>
        public static int GetInt(string key)
        {
            int value;
            Read().TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(path, lines);
        }

        static Dictionary<string, int> Read()
        {
            Dictionary<string, int> values = new Dictionary<string, int>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] parts = line.Split('=', 2);
                    values[parts[0]] = int.Parse(parts[1]);
                }
            }
            return values;
        }
    }
}
