using System;
using System.IO;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using RallaLin.database;

namespace RallaLin.Tests
{
    // Bases de test sur les serveurs locaux (MariaDB, Firebird 3) que démarre la commande de test
    public static class Serveurs
    {
        public const string MySql = "MySQL 5";
        public const string Firebird = "Firebird";
        /// <summary>
        /// One row per database type, in the shape of xUnit member data.
        /// </summary>
        public static readonly object[][] Types = { new object[] { MySql }, new object[] { Firebird } };

        public static string FichierFirebird(string baseName)
        {
            // This is a path on the Firebird server's host, not on the client.
            return "/var/lib/firebird/3.0/data/" + baseName + ".fdb";
        }

        // gynelog.ini [CNX] d'une base de test, dans un dossier neuf ; renvoie son chemin
        // (sans Charset : GynClient prend ISO8859_1, le jeu des bases Firebird de test et de COLLATE FR_FR)
        public static string Ini(string type, string baseName, string section = "CNX", string fichier = "gynelog.ini")
        {
            // A fresh folder per call keeps tests from sharing an ini file.
            string dossier = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gyn" + Guid.NewGuid().ToString("N"))).FullName;
            bool fb = type == Firebird;
            string chemin = Path.Combine(dossier, fichier);
            // For Firebird, DataBaseName is the file path. For MySQL, it is the database name.
            File.WriteAllText(chemin, "[" + section + "]\r\nDataBaseType=" + type + "\r\nDataBaseName=" + (fb ? FichierFirebird(baseName) : baseName)
                + "\r\nHost=localhost\r\nLogin=" + (fb ? "SYSDBA" : "gynelog") + "\r\nPassword=" + (fb ? "masterkey" : "gynelog")
                + "\r\nPort=" + (fb ? "3050" : "3306") + "\r\n");
            return chemin;
        }

        // (re)crée une base vide, avec le schéma Gynelog si demandé ; renvoie sa Connexion ouverte
        public static Connexion NouvelleBase(string type, string baseName, bool schema = false)
        {
            if (type == Firebird)
            {
                // ISO8859_1 matches the charset GynClient falls back to when the ini sets none.
                string cs = "DataSource=localhost;User=SYSDBA;Password=masterkey;Database=" + FichierFirebird(baseName) + ";Charset=ISO8859_1;Pooling=false";
                // Page size 4096 with forced writes. The last true overwrites an existing file,
                // which is what allows re-creation.
                FbConnection.CreateDatabase(cs, 4096, true, true);
            }
            else
            {
                // This connects to the "mysql" database, since the target may not exist yet.
                Connexion serveur = Ouvrir(Ini(type, "mysql"));
                // baseName is pasted in unquoted, so it must be a plain identifier.
                serveur.ExecuteNonQuery("DROP DATABASE IF EXISTS " + baseName, null);
                serveur.ExecuteNonQuery("CREATE DATABASE " + baseName + " CHARACTER SET utf8mb4", null);
                serveur.Close();
            }
            Connexion cnx = Ouvrir(Ini(type, baseName));
            if (schema)
                Executer(cnx, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema", type == Firebird ? "gynelog_firebird.sql" : "gynelog_mysql.sql"));
            return cnx;
        }

        public static Connexion Ouvrir(string ini)
        {
            GynClient client;
            return GynDataUtil.ConnexionFromIniFile(ini, out client);
        }

        // exécute un script SQL, une instruction par ';' en fin de ligne
        public static void Executer(Connexion cnx, string script)
        {
            // The split happens only at ';' followed by a line end, so a ';' inside a line stays
            // in its statement.
            foreach (string sql in Regex.Split(File.ReadAllText(script), @";\s*\r?\n"))
            {
                // This skips chunks that are empty or hold only comments, such as the empty piece
                // after the last ';'.
                if (Regex.Replace(sql, @"--[^\n]*", "").Trim().Length > 0)
                    cnx.ExecuteNonQuery(sql, null);
            }
        }
    }
}
