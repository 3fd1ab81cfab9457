using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Utils
{
    /// <summary>
    /// Reads and writes keys of ini files ("[Section]" lines followed by "Key=Value" lines).
    /// Section and key names are matched without regard to case.
    /// </summary>
    public static class IniFiles
    {
        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        public static string AppPath
        {
            get
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    path += Path.DirectorySeparatorChar;
                return path;
            }
        }

        /// <summary>
        /// The key's value, or "" when the file or the key is missing.
        /// </summary>
        public static string ReadKey(string file, string section, string key)
        {
            return ReadKey(file, section, key, string.Empty);
        }

        /// <summary>
        /// The key's value, or defaultValue when the file or the key is missing.
        /// </summary>
        public static string ReadKey(string file, string section, string key, string defaultValue)
        {
            if (!File.Exists(file))
                return defaultValue;

            string current = null;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && IsSame(current, section) && IsSame(line.Substring(0, eq).Trim(), key))
                    return line.Substring(eq + 1).Trim();
            }
            return defaultValue;
        }

        /// <summary>
        /// Sets the key, adding the section and the key when they are missing and creating the
        /// file when it does not exist. Returns false when the file cannot be written.
        /// </summary>
        public static bool WriteKey(string file, string section, string key, string value)
        {
            try
            {
                List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
                string current = null;
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        if (IsSame(current, section))
                            sectionEnd = i + 1;
                        continue;
                    }
                    if (!IsSame(current, section))
                        continue;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && IsSame(line.Substring(0, eq).Trim(), key))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(file, lines.ToArray(), Encoding.UTF8);
                        return true;
                    }
                    if (line.Length > 0)
                        sectionEnd = i + 1;
                }

                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
                File.WriteAllLines(file, lines.ToArray(), Encoding.UTF8);
                return true;
            }
            catch (Exception e)
            {
                BD.IDB.Err.Description = e.Message;
                return false;
            }
        }

        private static bool IsSame(string a, string b)
        {
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
