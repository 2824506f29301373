using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Fenrorex.Data
{
    /// <summary>
    /// Reads and writes a plain INI file ([Section] lines followed by Key=Value lines). A missing
    /// file, section or key reads as "" (or the given default, or false); Write creates the file,
    /// section and key as needed, or replaces the value.
    /// </summary>
    public class IniAccessLayer
    {
        string _path;

        public IniAccessLayer(string path)
        {
            _path = path;
        }

        private List<string> Lines()
        {
            return File.Exists(_path) ? new List<string>(File.ReadAllLines(_path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = t.Length > 1 && t.StartsWith("[") && t.EndsWith("]") ? t.Substring(1, t.Length - 2).Trim() : null;
            return name != null;
        }

        /// <summary>
        /// Index of the key's line inside section, or -1; sectionEnd is where a new key goes
        /// (-1 when the section is missing).
        /// </summary>
        private static int Find(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string name;
                if (IsSection(lines[i], out name))
                {
                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection) continue;
                if (lines[i].Trim().Length > 0) sectionEnd = i + 1;
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        public string ReadString(string section, string key)
        {
            return ReadString(section, key, "");
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            List<string> lines = Lines();
            int sectionEnd;
            int i = Find(lines, section, key, out sectionEnd);
            return i < 0 ? defaultValue : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public bool ReadBoolean(string section, string key)
        {
            bool value;
            return bool.TryParse(ReadString(section, key), out value) && value;
        }

        public void Write(string section, string key, string value)
        {
            List<string> lines = Lines();
            int sectionEnd;
            int i = Find(lines, section, key, out sectionEnd);
            if (i >= 0)
                lines[i] = key + "=" + value;
            else if (sectionEnd >= 0)
                lines.Insert(sectionEnd, key + "=" + value);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(_path, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
