using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Linq;

namespace RallaLin.library
{

    public static class LibFileDir
    {
        /// <summary>
        /// Buffer size, in characters, given to GetShortPathName.
        /// </summary>
        private const int MAX_PATH = 255;
        private const int OF_SHARE_DENY_NONE = 0x40;
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path,[MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath ,int shortPathLength);

        /// <summary>
        /// Creates the short path name of a file or directory
        /// </summary>
        /// <param name="path">Path to convert</param>
        /// <returns>Short path name or original path name if short name is not available</returns>
        public static string GetShortPath(string path)
        {
          StringBuilder shortPath = new StringBuilder(MAX_PATH);
          GetShortPathName(path, shortPath, MAX_PATH);
          return shortPath.ToString();
        }


        /// <summary>
        /// Directory separators are among the invalid file name characters, so a full path comes
        /// back as one flattened name. For example, with '_' the path "a\b" gives "a_b".
        /// </summary>
        public static string SanitizeFileName(string path, char replaceChar)
        {
            foreach (char invalidCharacter in Path.GetInvalidFileNameChars())
            {
                path = path.Replace(invalidCharacter, replaceChar);
            }

            return path;
        }

        /// <summary>
        /// Moves the files matching pattern, from the top level of sourceDir only, into
        /// destinationDir. Destination files with the same name are deleted first, because
        /// File.Move does not overwrite. Returns false on the first exception, and deletions or
        /// moves already done are not undone.
        /// </summary>
        public static bool moveFiles(string sourceDir, string destinationDir, string pattern)
        {
            // Directory.GetFiles runs once here, and each ToList below re-runs only the Select
            // projection over the same file list.
            var filePairs = Directory.GetFiles(sourceDir, pattern).Select(f => new
            {
                Source = f,
                Destination = Path.Combine(destinationDir, Path.GetFileName(f))
            });

            try
            {
                filePairs.ToList()
                    .ForEach(f => File.Delete(f.Destination));

                filePairs.ToList()
                    .ForEach(f => File.Move(f.Source, f.Destination));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Folder of the executing assembly, taken from its CodeBase file URI and converted to a
        /// local path.
        /// </summary>
        public static string AssemblyDirectory
        {
            get
            {
                string codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
                return Path.GetDirectoryName(new Uri(codeBase).LocalPath);
            }
        }

        /*
         *  Retourne le contenu de l'extention du nom fonrni en respectant la case et les accents
         *  Paramètre complémentaire includeDot pour conserver le point devant l'extention
         * Devien caduque en .net 3.5 remplacé par la fonction standard fileinfo.extension et directoryinfo.extension
        */
        public static string fileExtension(string fileName)
        {
            return fileExtension(fileName, true);
        }
        /// <summary>
        /// Collects characters from the end until a dot or a path separator, keeping case. Returns
        /// "" when the file name part has no dot. For example, "c:\dir.v2\notes" gives "" and
        /// "a\b.Tar.gz" gives ".gz".
        /// </summary>
        public static string fileExtension(string fileName, bool includeDot)
        {
            string extensionName = string.Empty;
                foreach (char c in fileName.ToCharArray().Reverse())
                {
                    if (c == '\\') break;
                    if (c == '/') break;
                    if (c == '.') break;
                    extensionName = c + extensionName;
                }
            if (!LibFileDir.fileName(fileName, true).Contains('.')) return string.Empty;
            return (includeDot ? "." : string.Empty) + extensionName;
        }

        //Ajouter un antislash à la fin si il manque
        public static void AppendBackSlash(ref string folderName)
        {
            // An empty name stays empty here, while the overload below turns "" into "\".
            if (folderName.Length > 0 && !folderName.EndsWith(@"\")) folderName = folderName + @"\";
        }

        public static string AppendBackSlash(string folderName)
        {
            if (!folderName.EndsWith(@"\")) return folderName + @"\";
            return folderName;
        }

        public static string fileName(string fullFileName)
        {
            return fileName(fullFileName, true);
        }
        /* Récuperation d'un nom de fichier sans le repertoire avec la case majuscule et accents
         *  Paramètre optionnel includeExt pour conserver l'extention du nom
         */
        public static string fileName(string fullFileName, bool includeExt)
        {
            // Takes everything after the last '\' or '/'. Without the extension, the text from the
            // last dot is removed, but a name whose only dot comes first, such as ".profile", is
            // kept whole. For example, "d\x.tar.gz" gives "x.tar".
            string fileName = string.Empty;
            foreach (char c in fullFileName.ToCharArray().Reverse())
            {
                if (c == '\\') break;
                if (c == '/') break;
                fileName = c + fileName;
            }
            if (!includeExt && fileName.Contains('.'))
            {
                int pos = fileName.LastIndexOf('.');
                if (pos > 0) fileName = fileName.Remove(pos);
            }
            return fileName;
        }

        public static string fileDirectory(string fullFileName)
        {
            // Keeps the trailing separator, so "c:\dir\f.txt" gives "c:\dir\". A name with no
            // separator gives "".
            return fullFileName.Remove(fullFileName.Length - fileName(fullFileName, true).Length);
        }

        // Détermine si un fichier est verouillé
        public static bool fileIsLocked( string fileName )
        {
          bool bRet = false;
          // Open the current file for shared read
          int hfile = LibFileDir._lopen( fileName, OF_SHARE_DENY_NONE );
          if ( LibFileDir.LockFile( hfile, 1, 0, 1, 0 ) != 0 )
          {
            LibFileDir.UnlockFile( hfile, 1, 0, 1, 0 );
          }
          else
          {
            bRet = true;
          }
          LibFileDir._lclose( hfile );
          return bRet;
        }


        #region Fichiers
        [DllImport("kernel32.dll")]
        public static extern int LockFile(int hFile, int dwFileOffsetLow, int dwFileOffsetHigh,int nNumberOfbytesToLockLow, int nNumberOfbytesToLockHigh);

        [DllImport("kernel32.dll")]
        public static extern int _lcreat(string lpPathName, int iAttribute);

        [DllImport("kernel32.dll")]
        private static extern int _lopen(string lpPathName, int iReadWrite);

        [DllImport("kernel32.dll")]
        public static extern int _lclose(int hFile);

        [DllImport("kernel32.dll")]
        public static extern int UnlockFile(int hFile, int dwFileOffsetLow,int dwFileOffsetHigh,int nNumberOfbytesToUnlockLow,int nNumberOfbytesToUnlockHigh);
        #endregion

    }
}
