/*
 * Loads database connection settings and a set of shared folder paths from an ini file, and turns
 * them into a connection string and provider name for Firebird or MySQL. The ini file is found
 * either from an explicit path or from a folder stored in the machine registry. loadClientConfig
 * must run first, because it fills the public fields and Chemins that ConnectionString,
 * DatabaseProvider and CheminNouvellePiece read. When the file cannot be located, loadClientConfig
 * reports this through lastError and a false return. ConnectionString writes defaults back into
 * empty fields while it builds its result.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using RallaLin.library;

namespace RallaLin.database
{
    public class GynClient
    {
        /// <summary>
        /// Provider invariant names returned by DatabaseProvider for the two supported database
        /// types.
        /// </summary>
        private const string firebird = "FirebirdSql.Data.FirebirdClient";
        private const string mysql = "Devart.Data.MySql";

        /// <summary>
        /// Shared folder paths, filled by loadClientConfig from the CHEMINS section; any folder
        /// missing on disk is cleared, and each path gets a trailing backslash.
        /// </summary>
        public Chemins Chemins;
        public string ParamFilePath = string.Empty;
        public string ParamFileName = string.Empty;
        public string DataBaseName = string.Empty;
        public string DataBaseType = string.Empty;
        public string Login = string.Empty;
        public string Password = string.Empty;
        public string Host = string.Empty;
        public string Charset = string.Empty;
        public bool InnoDB = true ;
        /// <summary>
        /// Initial value only: loadClientConfig replaces it with the ini Port key, which defaults
        /// to empty, and an empty Port is left out of the connection string.
        /// </summary>
        public string Port = "3306" ;
        public string Protocole = string.Empty;
        /// <summary>
        /// Message for the last failure to locate the ini file; loadClientConfig never clears it,
        /// even on success.
        /// </summary>
        public string lastError = string.Empty;

        #region Chemins

        /// <summary>
        /// Starts every Chemins path as an empty string, so paths the ini file never sets read as
        /// empty rather than null.
        /// </summary>
        public GynClient()
        {
            Chemins.ServerDir = string.Empty;
            Chemins.Modele = string.Empty;
            Chemins.Courrier = string.Empty;
            Chemins.Piece = string.Empty;
            Chemins.hPrim = string.Empty;
            Chemins.Ged = string.Empty;
            Chemins.ModGed = string.Empty;
            Chemins.Param = string.Empty;
            Chemins.Gups = string.Empty;
            Chemins.Maj = string.Empty;
            Chemins.Mups = string.Empty;
            Chemins.Logs = string.Empty;
            Chemins.ProgData = string.Empty;
        }

        /// <summary>
        /// Builds Piece followed by a four-digit year and a two-digit month folder (month 3 gives
        /// 03), creating them if absent, so each month gets its own folder.
        /// </summary>
        public string CheminNouvellePiece()
        {
            LibFileDir.AppendBackSlash(ref Chemins.Piece);
            string result = Chemins.Piece + DateTime.Today.ToString("yyyy") + "\\" + DateTime.Today.ToString("MM") + "\\";
            Directory.CreateDirectory(result);
            return result;
        }

        /// <summary>
        /// Uses the registry-located ini file and the CNX section.
        /// </summary>
        public bool loadClientConfig()
        {
            return loadClientConfig(string.Empty);
        }

        /// <summary>
        /// An empty iniPath selects the registry lookup; connection keys are read from the CNX
        /// section.
        /// </summary>
        public bool loadClientConfig(string iniPath)
        {
            return loadClientConfig(iniPath, "CNX");
        }

        /// <summary>
        /// Locates the ini file, then reads connection settings from keySection and folder paths
        /// from CHEMINS. It returns false, with lastError set, only when the file or its folder
        /// cannot be found. Missing keys fall back to defaults, so true does not mean the settings
        /// are complete.
        /// </summary>
        public bool loadClientConfig(string iniPath, string keySection)
        {
            bool result = false;
            Microsoft.Win32.RegistryKey registryKey = null;

            //contrôle du fichier de param : base de registre ou locale
            ParamFilePath = string.Empty;
            ParamFileName = string.Empty;
            string txt = string.Empty;
            // An explicit path must name an existing file; ParamFilePath becomes its folder as
            // given by DirectoryInfo.FullName, while the registry branch stores it with a trailing
            // backslash.
            if (iniPath.Length > 0)
            {
                txt = iniPath;
                if (File.Exists(txt) == false)
                {
                    //si le fichier n'existe pas
                    lastError = "Le fichier [" + txt + "]" + Environment.NewLine + "est inaccessible !" + Environment.NewLine + "Vérifiez vos connexions réseau et/ou la disponibilité de votre serveur !";
                    return false;
                }
                
                //si le fichier existe
                ParamFilePath = new FileInfo(txt).Directory.FullName;
                ParamFileName = txt;
            }
            else {
                // Otherwise the folder comes from the ParamFilePath value under this machine-wide
                // registry key, and the file must be gynelog.ini inside that folder.
                registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\CalroVik\\Gynelog\\Cnx");
                if (registryKey == null)
                {
                    //si la clé de registre n'existe pas
                    lastError = "La base de registre ne contient pas de chemin d'accès au fichier de configuration !";
                    return result;
                }

                //si la clé de registre existe
                txt = registryKey.GetValue("ParamFilePath").ToString();
                if (txt.Length == 0)
                {
                    //si le chemin d'accès n'est pas renseigné dans la clé de registre
                    lastError = "Le chemin n'est pas renseigné !" + Environment.NewLine + "Vérifiez vos connexions réseau et/ou la disponibilité de votre serveur !";
                    registryKey.Close();
                    return result;
                }
                registryKey.Close();

                if (Directory.Exists(txt) == false)
                {
                    //si le repertoire n'existe pas
                    lastError = "Le chemin [" + txt + "]" + Environment.NewLine + "est inaccessible !" + Environment.NewLine + "Vérifiez vos connexions réseau et/ou la disponibilité de votre serveur !";
                    return result;
                }

                //si le chemin du fichier de param est OK
                LibFileDir.AppendBackSlash(ref txt);
                if (File.Exists(txt + "gynelog.ini") == false)
                {
                    //si le fichier n'existe pas
                    lastError = "Le fichier [" + txt + "gynelog.ini]" + Environment.NewLine + "est inaccessible !" + Environment.NewLine + "Vérifiez vos connexions réseau et/ou la disponibilité de votre serveur !";
                    return false;
                }
            
                //le fichier ini existe
                ParamFilePath = txt;
                ParamFileName = txt + "gynelog.ini";
            }

            DataBaseName = LibIni.GetString(ParamFileName, keySection, "DataBaseName", string.Empty) ;
            DataBaseType = LibIni.GetString(ParamFileName, keySection, "DataBaseType", string.Empty) ;
            Login = LibIni.GetString(ParamFileName, keySection, "Login", string.Empty) ;
            Password = LibIni.GetString(ParamFileName, keySection, "Password", string.Empty) ;
            Host = LibIni.GetString(ParamFileName, keySection, "Host", string.Empty) ;
            // Charset falls back to ISO8859_1 when the key is absent.
            Charset = LibIni.GetString(ParamFileName, keySection, "Charset", "ISO8859_1") ;

            // InnoDB is true for any value other than the exact text 0; a missing key reads as 0
            // and gives false, replacing the field's initial true.
            InnoDB = LibIni.GetString(ParamFileName, keySection, "InnoDB", "0") != "0";
            Port = LibIni.GetString(ParamFileName, keySection, "Port", string.Empty) ;
            Protocole = LibIni.GetString(ParamFileName, keySection, "Protocol", string.Empty) ;

            // Each configured folder is kept only if it exists at load time; an unreachable one
            // becomes empty rather than failing the load.
            Chemins.Maj = LibIni.GetString(ParamFileName, "CHEMINS", "Maj", string.Empty);
            if (Chemins.Maj.Length > 0) { if (Directory.Exists(Chemins.Maj) == false) { Chemins.Maj = string.Empty; } }
            Chemins.Piece = LibIni.GetString(ParamFileName, "CHEMINS", "Piece", string.Empty);
            if (Chemins.Piece.Length > 0) { if (Directory.Exists(Chemins.Piece) == false) { Chemins.Piece = string.Empty; } }
            Chemins.Courrier = LibIni.GetString(ParamFileName, "CHEMINS", "Courrier", string.Empty);
            if (Chemins.Courrier.Length > 0) { if (Directory.Exists(Chemins.Courrier) == false) { Chemins.Courrier = string.Empty; } }
            Chemins.Modele = LibIni.GetString(ParamFileName, "CHEMINS", "Modele", string.Empty);
            if (Chemins.Modele.Length > 0) { if (Directory.Exists(Chemins.Modele) == false) { Chemins.Modele = string.Empty; } }
            Chemins.hPrim = LibIni.GetString(ParamFileName, "CHEMINS", "hPrim", string.Empty);
            if (Chemins.hPrim.Length > 0) { if (Directory.Exists(Chemins.hPrim) == false) { Chemins.hPrim = string.Empty; } }
            Chemins.Gups = LibIni.GetString(ParamFileName, "CHEMINS", "Gups", string.Empty);
            if (Chemins.Gups.Length > 0) { if (Directory.Exists(Chemins.Gups) == false) { Chemins.Gups = string.Empty; } }
            Chemins.Param = LibIni.GetString(ParamFileName, "CHEMINS", "PARAM", string.Empty);
            if (Chemins.Param.Length > 0) { if (Directory.Exists(Chemins.Param) == false) { Chemins.Param = string.Empty; } }
            Chemins.Mups = LibIni.GetString(ParamFileName, "CHEMINS", "MUPS", string.Empty);
            if (Chemins.Mups.Length > 0) { if (Directory.Exists(Chemins.Mups) == false) { Chemins.Mups = string.Empty; } }
            
            // ServerDir is the parent of the Modele folder: D:\App\Modeles\ loses its final
            // backslash, its parent is D:\App, and a backslash is added back to give D:\App\. The
            // trim is needed because Directory.GetParent on a backslash-terminated path returns
            // that same folder. An empty Modele leaves ServerDir empty.
            Chemins.ServerDir = Chemins.Modele;
            if (Chemins.ServerDir.Length > 0)
            {
                if (Chemins.ServerDir.EndsWith(@"\"))
                    Chemins.ServerDir = Chemins.ServerDir.Remove(Chemins.ServerDir.Length - 1, 1);
                Chemins.ServerDir = Directory.GetParent(Chemins.ServerDir).FullName;
                if (Chemins.ServerDir.EndsWith(@"\") == false)
                    Chemins.ServerDir = Chemins.ServerDir + @"\";
            }

            // With an empty ServerDir this is the relative path LOGS\; errors while creating the
            // folder are swallowed, so Logs may name a folder that does not exist.
            Chemins.Logs = Chemins.ServerDir + @"LOGS\";
            try
            {
                if (Directory.Exists(Chemins.Logs) == false)
                    Directory.CreateDirectory(Chemins.Logs);
            }
            catch (Exception) { }

            // Mups is read again and replaces the value checked above. When it is empty and
            // ServerDir is known, it becomes a MUPS folder next to Modele, and it is cleared if
            // that folder is missing.
            Chemins.Mups = LibIni.GetString(ParamFileName, "CHEMINS", "Mups", string.Empty);
            if ((Chemins.Mups.Length == 0) && (Chemins.ServerDir.Length > 0))
                Chemins.Mups = Chemins.ServerDir + @"MUPS\";
            if (Directory.Exists(Chemins.Mups) == false)
                Chemins.Mups = string.Empty;

            // Trailing backslashes are added only after all existence checks, so callers can
            // append file names directly.
            LibFileDir.AppendBackSlash(ref Chemins.Ged);
            LibFileDir.AppendBackSlash(ref Chemins.Gups);
            LibFileDir.AppendBackSlash(ref Chemins.hPrim);
            LibFileDir.AppendBackSlash(ref Chemins.Maj);
            LibFileDir.AppendBackSlash(ref Chemins.Modele);
            LibFileDir.AppendBackSlash(ref Chemins.Mups);
            LibFileDir.AppendBackSlash(ref Chemins.Param);
            LibFileDir.AppendBackSlash(ref Chemins.Piece);
            LibFileDir.AppendBackSlash(ref Chemins.Courrier);
            LibFileDir.AppendBackSlash(ref Chemins.Logs);

            // ProgData is a fixed subfolder of the common application data folder and is created
            // on every load; unlike Logs, a failure here is not caught.
            Chemins.ProgData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\MedyCS\";
            Directory.CreateDirectory(Chemins.ProgData);

            result = true;
            return result;
        }
        #endregion

        /// <summary>
        /// Builds a provider-specific connection string, chosen by a case-insensitive substring
        /// match on DataBaseType with Firebird checked first; any other type gives an empty string.
        /// Empty Host, Login, Password (Firebird only) and DataBaseName (MySQL only) are replaced
        /// with defaults and written back to the fields, so reading this property changes the
        /// object.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                string txt = string.Empty;

                if (DataBaseType.ToLower().Contains("firebird"))
                {
                    if (Host.Length == 0)
                        Host = "localhost";
                    txt = txt + "DataSource=" + Host + ";";

                    if (Login.Length == 0)
                        Login = "SYSDBA";
                    txt = txt + "User=" + Login + ";";

                    if (Password.Length == 0)
                        Password = "masterkey";
                    txt = txt + "Password=" + Password + ";";

                    if (Port.Length > 0)
                        txt = txt + "Port=" + Port + ";";

                    txt = txt + "Database=" + DataBaseName + ";";
                    // Firebird connections always disable pooling, and the charset is appended
                    // only when it is non-empty.
                    txt = txt  + "Pooling=false;";

                    if (string.IsNullOrEmpty(Charset) == false)
                        txt = txt + "charset="  + Charset + ";";
                    return txt;
                }

                if (DataBaseType.ToLower().Contains("mysql"))
                {
                    if (Host.Length == 0)
                        Host = "localhost";
                    txt = txt + "Server=" + Host + ";";

                    if (Login.Length == 0)
                    Login = "root";
                    txt = txt + "Uid=" + Login + ";";

                    // For MySQL an empty password is left out rather than defaulted. Example: Host
                    // db, Login u, empty Password, Port 3306 and DataBaseName base give
                    // Server=db;Uid=u;Port=3306;Database=base;
                    if (Password.Length > 0)
                        txt = txt + "Pwd=" + Password + ";";

                    if (Port.Length > 0)
                        txt = txt + "Port=" + Port + ";";

                    if (DataBaseName.Length == 0)
                        DataBaseName = "gyndata";
                    txt = txt + "Database=" + DataBaseName + ";";
                   
                    return txt;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same matching as ConnectionString, so a type containing both names resolves to
        /// Firebird; unknown types give an empty string.
        /// </summary>
        public string DatabaseProvider
        {
            get
            {
                if (DataBaseType.ToLower().Contains("firebird"))
                {
                    return firebird;
                }
                if (DataBaseType.ToLower().Contains("mysql"))
                {
                    return mysql;
                }
                return string.Empty;
            }
        }
    }
}
