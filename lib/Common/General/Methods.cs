using System;
using System.Collections.Generic;
using System.IO;

namespace Common.General
{
    /// <summary>
    /// Reads the program's ini file: sections [Genel], [Firma], [Resimler], lines "Key=Value", ';' or '#' start a comment.
    /// Each section holds the connection keys of its database; [Genel] also holds FirmaNo, VeritabaniAdi, Yil, LisansNo, Konum.
    /// </summary>
    public class Methods
    {
        public string dbName;
        public string dbFullName;
        public string yil;
        public string lisansNo;
        public string konum;

        /// <summary>Returns the raw text of the section (null when the file or the section is missing) and fills the firm values from [Genel].</summary>
        public string ReadIniFile(string iniPath, Enums.IniType section)
        {
            if (!File.Exists(iniPath))
                return null;

            var sections = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            List<string> current = null;
            foreach (string raw in File.ReadAllLines(iniPath))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out current))
                        sections[name] = current = new List<string>();
                }
                else if (current != null && line.Length > 0 && line[0] != ';' && line[0] != '#')
                    current.Add(line);
            }

            if (sections.TryGetValue(Enums.IniType.Genel.ToString(), out var genel))
            {
                var values = ParseSection(string.Join(Environment.NewLine, genel));
                values.TryGetValue("FirmaNo", out dbName);
                values.TryGetValue("VeritabaniAdi", out dbFullName);
                values.TryGetValue("Yil", out yil);
                values.TryGetValue("LisansNo", out lisansNo);
                values.TryGetValue("Konum", out konum);
            }

            return sections.TryGetValue(section.ToString(), out var lines) ? string.Join(Environment.NewLine, lines) : null;
        }

        /// <summary>Splits section text into its Key=Value pairs (keys compared without case).</summary>
        public static Dictionary<string, string> ParseSection(string sectionText)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in (sectionText ?? string.Empty).Split('\r', '\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return values;
        }
    }
}
