/*
 * Static helpers for raw string and byte conversion, for column lookups on a DbDataReader, and for
 * opening a Connexion from an ini file through GynClient.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace RallaLin.database
{
    public static class GynDataUtil
    {
        /// <summary>
        /// Copies the raw UTF-16 code units, two bytes per char, with no encoding, so "AB" gives 4
        /// bytes.
        /// </summary>
        public static byte[] StringToBytes(this string str)
        {
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public static string BytesToString(this byte[] bytes)
        {
            // Reverses StringToBytes; with an odd byte count the copy exceeds the char buffer and
            // BlockCopy throws.
            char[] chars = new char[bytes.Length / sizeof(char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        // fonctions pour accélérer la vitesse de lecture dans les datareaders.
        public static Dictionary<string, int> fieldsList(DbDataReader reader)
        {
            // Maps each lower-cased column name to its ordinal; two columns whose names differ
            // only by case make Add throw.
            Dictionary<string, int> liste = new Dictionary<string, int>();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                liste.Add(reader.GetName(i).ToLower(), i);
            }
            return liste;
        }

        public static bool CanRead(Dictionary<string, int> fields, DbDataReader reader, string columnName)
        {
            // True only when the column exists, matched case-insensitively, and its current value
            // is not DBNull.
            return fields.ContainsKey(columnName.ToLower()) && !reader.IsDBNull(fields[columnName.ToLower()]);
        }

        /// <summary>
        /// Throws if the file is missing, then loads it through GynClient and returns that client
        /// through the out parameter. Any type not containing firebird is treated as MySQL. Returns
        /// null when Open fails, and wraps every exception with a ConnexionFromIniFile prefix.
        /// </summary>
        public static Connexion ConnexionFromIniFile(string AGynelogIniFullPath, out GynClient AGynClient)
        {
            Connexion result = null;
            try
            {
                if (File.Exists(AGynelogIniFullPath) == false)
                    throw new Exception("le fichier " + AGynelogIniFullPath + " n'existe pas.");
                GynClient gynClient = new GynClient();
                gynClient.loadClientConfig(AGynelogIniFullPath);
                AGynClient = gynClient;
                // Connexion
                result = new Connexion();
                result.connectionString = gynClient.ConnectionString;
                // Fournisseur Firebird ou Mysql
                if (gynClient.DataBaseType.ToLower().Contains("firebird"))
                {
                    result.DatabaseProvider = "FirebirdSql.Data.FirebirdClient";
                }
                else
                {
                    result.DatabaseProvider = "Devart.Data.MySql";
                    // Only the MySQL branch sets the last-insert-id command, based on the
                    // configured type text.
                    result.SetLastInsertIdCommand(gynClient.DataBaseType);
                }
                if (result.Open() == false)
                {
                    result = null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ConnexionFromIniFile:" + ex.Message);
            }
            return result;
        }
    }
}
