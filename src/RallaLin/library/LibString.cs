using System;
using System.Linq;

namespace RallaLin.library
{
    public static class LibString
    {
        // valeur de l'argument <prefix><name><separator>valeur de la ligne de commande (ex : -action=worklist)
        public static string ArgValue(string name, string defaultValue, string prefix, string separator)
        {
            // The prefix, name and separator are matched ignoring case, and the first matching
            // argument wins. The program path, the first element, is skipped. For example,
            // -action=worklist gives "worklist".
            string debut = prefix + name + separator;
            foreach (string arg in Environment.GetCommandLineArgs().Skip(1))
            {
                if (arg.StartsWith(debut, StringComparison.OrdinalIgnoreCase))
                    return arg.Substring(debut.Length);
            }
            return defaultValue;
        }

        // les n premiers caractères
        public static string leftChar(string value, int length)
        {
            // The string is returned unchanged when it is no longer than length.
            if (value.Length <= length)
                return value;
            return value.Substring(0, length);
        }
    }
}
