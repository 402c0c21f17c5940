using System.IO;

namespace RallaLin.library
{
    public static class LibIni
    {
        // valeur d'une clé d'un fichier ini, ou la valeur par défaut si le fichier, la section ou la clé manque
        public static string GetString(string fileName, string section, string key, string defaultValue)
        {
            // A missing file leaves the IniFile empty, so defaultValue is returned. The file is
            // read again on every call.
            IniFile ini = new IniFile();
            if (File.Exists(fileName))
                ini.Load(fileName);
            return ini.GetString(section, key, defaultValue);
        }
    }
}
