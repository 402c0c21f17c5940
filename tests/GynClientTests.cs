using System;
using System.IO;
using Microsoft.Win32;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    public class GynClientTests
    {
        [Fact]
        public void loadClientConfig_lit_la_section_demandee_pour_MySQL_et_Firebird()
        {
            GynClient my = new GynClient();
            // The section name is passed explicitly, so only that section of the file is read.
            Assert.True(my.loadClientConfig(Serveurs.Ini(Serveurs.MySql, "gyndata", "SERVEUR2"), "SERVEUR2"));
            Assert.Equal("MySQL 5", my.DataBaseType);
            Assert.Equal("gynelog", my.Login);
            Assert.Equal("Devart.Data.MySql", my.DatabaseProvider);
            Assert.Equal("Server=localhost;Uid=gynelog;Pwd=gynelog;Port=3306;Database=gyndata;", my.ConnectionString);

            GynClient fb = new GynClient();
            Assert.True(fb.loadClientConfig(Serveurs.Ini(Serveurs.Firebird, "gyndata")));
            Assert.Equal("FirebirdSql.Data.FirebirdClient", fb.DatabaseProvider);
            Assert.Equal("DataSource=localhost;User=SYSDBA;Password=masterkey;Port=3050;Database=/var/lib/firebird/3.0/data/gyndata.fdb;Pooling=false;charset=ISO8859_1;", fb.ConnectionString);
        }

        [Fact]
        public void loadClientConfig_sans_fichier_renvoie_false_et_lastError()
        {
            GynClient client = new GynClient();
            // A missing file yields false, with the reason left in lastError instead of being
            // thrown.
            Assert.False(client.loadClientConfig(Path.Combine(Path.GetTempPath(), "absent", "gynelog.ini")));
            Assert.Contains("est inaccessible", client.lastError);
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void ConnexionFromIniFile_ouvre_une_vraie_connexion(string type)
        {
            // The database is created and closed first so the ini file names a database that
            // exists.
            Serveurs.NouvelleBase(type, "gyn_client").Close();
            GynClient client;
            Connexion cnx = GynDataUtil.ConnexionFromIniFile(Serveurs.Ini(type, "gyn_client"), out client);
            Assert.NotNull(cnx);
            // Firebird cannot select a constant without a table, hence RDB$DATABASE.
            Assert.Equal(42, cnx.LookUpNumeric(null, type == Serveurs.Firebird ? "SELECT 42 FROM RDB$DATABASE" : "SELECT 42"));
            cnx.Close();
        }

        [Fact]
        public void loadClientConfig_sans_chemin_suit_la_base_de_registre()
        {
            // Mono émule LocalMachine dans des fichiers (en root : /etc/mono/registry/LocalMachine) et y crée SOFTWARE à la
            // première ouverture : le test efface la plus haute clé qu'il crée
            const string cle = @"SOFTWARE\CalroVik\Gynelog\Cnx";
            // If SOFTWARE already existed, only SOFTWARE\CalroVik is removed afterwards. Otherwise
            // SOFTWARE itself was created by this test and is removed.
            string haut = Array.Exists(Registry.LocalMachine.GetSubKeyNames(), nom => nom.ToUpper() == "SOFTWARE") ? @"SOFTWARE\CalroVik" : "SOFTWARE";
            string dossier = Path.GetDirectoryName(Serveurs.Ini(Serveurs.Firebird, "gyn_cnx"));
            string autre = Path.GetDirectoryName(Serveurs.Ini(Serveurs.Firebird, "gyn_cnx", "CNX", "autre.ini"));
            GynClient client = new GynClient();
            // Writes ParamFilePath under the key, creating the key when absent.
            void Chemin(string valeur)
            {
                using (RegistryKey cnx = Registry.LocalMachine.CreateSubKey(cle))
                    cnx.SetValue("ParamFilePath", valeur);
            }
            try
            {
                // The error cases run in this order: no key, empty value, missing directory,
                // directory without gynelog.ini. The first assert needs the key to be absent when
                // the test starts.
                Assert.False(client.loadClientConfig());
                Assert.StartsWith("La base de registre ne contient pas", client.lastError);
                Chemin("");
                Assert.False(client.loadClientConfig());
                Assert.StartsWith("Le chemin n'est pas renseigné", client.lastError);
                Chemin(Path.Combine(dossier, "absent"));
                Assert.False(client.loadClientConfig());
                Assert.StartsWith("Le chemin [" + Path.Combine(dossier, "absent") + "]", client.lastError);
                Chemin(autre);
                Assert.False(client.loadClientConfig());
                Assert.StartsWith("Le fichier [" + autre + @"\gynelog.ini]", client.lastError);

                Chemin(dossier);
                Assert.True(client.loadClientConfig());
                // The file name is joined with a backslash whatever the platform.
                Assert.Equal(dossier + @"\gynelog.ini", client.ParamFileName);
                Assert.Equal("Firebird", client.DataBaseType);
            }
            finally
            {
                // false: no exception if the key is already gone.
                Registry.LocalMachine.DeleteSubKeyTree(haut, false);
                Directory.Delete(dossier, true);
                Directory.Delete(autre, true);
            }
        }

        [Fact]
        public void loadClientConfig_garde_les_CHEMINS_existants_et_CheminNouvellePiece_cree_annee_mois()
        {
            string ini = Serveurs.Ini(Serveurs.MySql, "gyn_cnx");
            string dossier = Path.GetDirectoryName(ini);
            string modele = Directory.CreateDirectory(Path.Combine(dossier, "Modele")).FullName;
            string piece = Directory.CreateDirectory(Path.Combine(dossier, "Piece")).FullName;
            // Courrier names a directory that does not exist; it reads back as "".
            File.AppendAllText(ini, "[CHEMINS]\r\nModele=" + modele + "\r\nPiece=" + piece + "\r\nCourrier=" + Path.Combine(dossier, "absent") + "\r\n");
            GynClient client = new GynClient();
            Assert.True(client.loadClientConfig(ini));
            // Existing paths are kept with a trailing backslash.
            Assert.Equal(modele + @"\", client.Chemins.Modele);
            Assert.Equal(piece + @"\", client.Chemins.Piece);
            Assert.Equal("", client.Chemins.Courrier);
            Assert.Equal(dossier + @"\", client.Chemins.ServerDir);
            Assert.True(Directory.Exists(Path.Combine(dossier, "LOGS")));

            string annee = DateTime.Today.ToString("yyyy"), mois = DateTime.Today.ToString("MM");
            // The new piece path is Piece\yyyy\MM\ for today's date, and the directories are
            // created.
            Assert.Equal(piece + @"\" + annee + @"\" + mois + @"\", client.CheminNouvellePiece());
            Assert.True(Directory.Exists(Path.Combine(piece, annee, mois)));
            Directory.Delete(dossier, true);
        }
    }
}
