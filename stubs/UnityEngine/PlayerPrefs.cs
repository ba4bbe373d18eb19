// Stand-in for Unity's PlayerPrefs: the values are kept in the file playerprefs.txt in the folder
// the program runs from, so they outlast a restart.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string path = "playerprefs.txt";
        static Dictionary<string, int> values;

        /// <summary>
        /// The value kept under the key, or 0.
        /// </summary>
        public static int GetInt(string key)
        {
            return Values().TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        static Dictionary<string, int> Values()
        {
            if (values == null)
            {
                values = new Dictionary<string, int>();
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        string[] pair = line.Split('=');
                        values[pair[0]] = int.Parse(pair[1]);
                    }
                }
            }
            return values;
        }
    }
}
