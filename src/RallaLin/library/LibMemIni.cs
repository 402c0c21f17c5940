using System.Security.Permissions;

namespace RallaLin.library
{
    /// <summary>
    /// Classe pour lire les fichiers de configuration
    /// </summary>
    public class CMemIni : IniFile
    {
        /// <summary>
        /// Adds no setup of its own; only IniFile's parameterless constructor runs.
        /// </summary>
        public CMemIni()
        {
        }
    }
}
