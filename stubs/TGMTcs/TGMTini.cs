// Replacement for the maker's TGMTcs library (not served): reads and writes one section of an
// ini file. Only the members that the two programs call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TGMTcs
{
    public class TGMTini
    {
        static TGMTini m_instance;
        string _file;
        string _section;
        List<string> _lines = new List<string>();

        public static TGMTini GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTini();
            }
            return m_instance;
        }

        /// <summary>
        /// Reads the file; a missing file starts empty and is created on the first write.
        /// </summary>
        public void LoadConfig(string file, string section)
        {
            _file = file;
            _section = section;
            _lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
        }

        // Index of the key's line inside the section, or -1; end is where the section stops.
        int FindKey(string key, out int end)
        {
            int start = _lines.FindIndex(l => l.Trim().Equals("[" + _section + "]", StringComparison.OrdinalIgnoreCase));
            end = start < 0 ? -1 : start + 1;
            if (start < 0)
            {
                return -1;
            }
            while (end < _lines.Count && !_lines[end].TrimStart().StartsWith("["))
            {
                int eq = _lines[end].IndexOf('=');
                if (eq > 0 && _lines[end].Substring(0, eq).Trim() == key)
                {
                    return end;
                }
                end++;
            }
            return -1;
        }

        public string ReadString(string key, string defaultValue)
        {
            int i = FindKey(key, out _);
            return i < 0 ? defaultValue : _lines[i].Substring(_lines[i].IndexOf('=') + 1).Trim();
        }

        public bool ReadBool(string key, bool defaultValue)
        {
            return bool.TryParse(ReadString(key, null), out bool result) ? result : defaultValue;
        }

        public int ReadInt(string key, int defaultValue)
        {
            return int.TryParse(ReadString(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : defaultValue;
        }

        public float ReadFloat(string key, float defaultValue)
        {
            return float.TryParse(ReadString(key, null), NumberStyles.Float, CultureInfo.InvariantCulture, out float result) ? result : defaultValue;
        }

        /// <summary>
        /// Sets the key in the section, adding the section or the key when missing, and saves the
        /// file.
        /// </summary>
        public void WriteString(string key, string value)
        {
            int i = FindKey(key, out int end);
            if (i >= 0)
            {
                _lines[i] = key + "=" + value;
            }
            else if (end >= 0)
            {
                _lines.Insert(end, key + "=" + value);
            }
            else
            {
                _lines.Add("[" + _section + "]");
                _lines.Add(key + "=" + value);
            }
            File.WriteAllLines(_file, _lines);
        }

        public void WriteBool(string key, bool value)
        {
            WriteString(key, value ? "true" : "false");
        }
    }
}
