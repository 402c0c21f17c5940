using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RallaLin.library
{
    /// <summary>
    /// Lecture d'un fichier de configuration : sections [nom] et lignes clé=valeur,
    /// sections et clés sans distinction de casse, comme sous Windows
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Maps a section name to its key/value pairs. Both levels compare ordinally and ignore
        /// case.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Clears any previously loaded content first. Lines before the first section header are
        /// skipped, and so are lines starting with ';' and lines with no '=' or a leading '='. A
        /// repeated section header merges into the first one, and for a repeated key the first
        /// value wins.
        /// </summary>
        public void Load(string fileName)
        {
            sections.Clear();
            Dictionary<string, string> section = null;
            // Read with Encoding.Default, the system ANSI code page on .NET Framework.
            foreach (string ligne in File.ReadAllLines(fileName, Encoding.Default))
            {
                string txt = ligne.Trim();
                int pos = txt.IndexOf('=');
                if (txt.StartsWith("[") && txt.EndsWith("]"))
                {
                    string nom = txt.Substring(1, txt.Length - 2).Trim();
                    if (sections.TryGetValue(nom, out section) == false)
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        sections.Add(nom, section);
                    }
                }
                else if (section != null && pos > 0 && txt.StartsWith(";") == false)
                {
                    string cle = txt.Substring(0, pos).Trim();
                    if (section.ContainsKey(cle) == false)
                        section.Add(cle, txt.Substring(pos + 1).Trim());
                }
            }
        }

        /// <summary>
        /// Returns defaultValue when the section or the key is absent, including when Load was
        /// never called.
        /// </summary>
        public string GetString(string section, string key, string defaultValue)
        {
            Dictionary<string, string> values;
            string value;
            if (sections.TryGetValue(section, out values) && values.TryGetValue(key, out value))
                return value;
            return defaultValue;
        }
    }
}
