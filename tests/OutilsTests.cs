using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Strings;
using System.Xml.Linq;
using RallaLin.database;
using RallaLin.library;
using Xunit;

namespace RallaLin.Tests
{
    // Les utilitaires de la bibliothèque : Crypto, LibDate, LibFileDir, sm, XElementEx, LibSQLite, fichiers ini, GynDataUtil
    public class OutilsTests
    {
        static string Dossier()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gyn" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// Byte 33 of the decoded form holds an ASCII digit naming the table used. Four hundred
        /// rounds is enough to expect every digit 0 to 9 to turn up.
        /// </summary>
        [Fact]
        public void Crypto_Encrypt_puis_Decrypt_rend_la_valeur_avec_chacune_des_tables()
        {
            // tout le jeu de caractères, par morceaux de 32, assez de fois pour passer par les dix tables
            string jeu = " !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~àâäçéèêëîïôöùûüÿÀÂÄÇÉÈÊËÎÏÔÖÙÛÜæÆ";
            bool[] tables = new bool[10];
            for (int i = 0; i < 400; i++)
            {
                // (i % 4) * 32 gives offsets 0, 32, 64 and 96. The set has 128 characters, so the
                // four 32-character slices cover it exactly.
                string valeur = jeu.Substring(i % 4 * 32, 32);
                string crypte = Crypto.Encrypt(valeur);
                Assert.NotEqual(string.Empty, crypte);
                Assert.True(crypte.Length <= 50);
                Assert.True(Crypto.IsCrypted(crypte));
                Assert.Equal(valeur, Crypto.Decrypt(crypte));
                // If that byte is not a digit from '0' to '9', the index falls outside the ten
                // slots and the test throws.
                tables[Convert.FromBase64String(crypte)[32 + 1] - '0'] = true;
            }
            Assert.DoesNotContain(false, tables);
            Assert.True(Crypto.IsValid(jeu));
        }

        [Fact]
        public void Crypto_refuse_hors_jeu_trop_long_et_non_crypte()
        {
            Assert.Equal(string.Empty, Crypto.Encrypt("œuf"));
            Assert.Equal(string.Empty, Crypto.Encrypt("100 €"));
            // The longest value accepted is 34 characters, and 35 is refused.
            Assert.NotEqual(string.Empty, Crypto.Encrypt(new string('a', 34)));
            Assert.Equal(string.Empty, Crypto.Encrypt(new string('a', 35)));
            Assert.Equal(string.Empty, Crypto.Encrypt(null));
            Assert.False(Crypto.IsValid("œuf"));
            Assert.True(Crypto.IsValid(string.Empty));
            Assert.False(Crypto.IsCrypted("motdepasse"));
            Assert.False(Crypto.IsCrypted(string.Empty));
            // Valid base64 is not enough to count as encrypted.
            Assert.False(Crypto.IsCrypted(Convert.ToBase64String(new byte[] { 1, 2, 3 })));
            // The threshold is six characters.
            Assert.False(Crypto.IsSecure("12345"));
            Assert.True(Crypto.IsSecure("123456"));
        }

        [Fact]
        public void LibDate_mois_age_semaine_mois_et_ecart()
        {
            // A month counts only once its day is reached, so Jan 31 to Mar 30 is one month.
            Assert.Equal(1, LibDate.GetMonthsBetween(new DateTime(2024, 1, 31), new DateTime(2024, 3, 30)));
            // Argument order does not matter: Jan 2024 to Mar 2025 gives 14 either way.
            Assert.Equal(14, LibDate.GetMonthsBetween(new DateTime(2025, 3, 15), new DateTime(2024, 1, 15)));
            Assert.Equal(0, LibDate.GetMonthsBetween(new DateTime(2024, 1, 15), new DateTime(2024, 1, 15)));

            Assert.Equal("nourrisson", LibDate.ageEnClair(DateTime.Now.AddDays(-10)));
            Assert.Equal("un an", LibDate.ageEnClair(DateTime.Now.AddDays(-400)));
            Assert.Equal("30 ans", LibDate.ageEnClair(DateTime.Now.AddYears(-30)));
            // Ages of 250 years or more, and dates in the future, give an empty string.
            Assert.Equal(string.Empty, LibDate.ageEnClair(DateTime.Now.AddYears(-250)));
            Assert.Equal(string.Empty, LibDate.ageEnClair(DateTime.Now.AddYears(2)));
            // l'anniversaire compte, pas 365 jours par an : après dix années bissextiles, 39 ans deux jours avant les 40
            Assert.Equal("39 ans", LibDate.ageEnClair(DateTime.Now.AddYears(-40).AddDays(2)));

            // Weeks run Monday to Sunday. A Monday is its own first day.
            Assert.Equal(new DateTime(2024, 5, 13), LibDate.FirstDayOfWeekForDate(new DateTime(2024, 5, 15)));
            Assert.Equal(new DateTime(2024, 5, 13), LibDate.FirstDayOfWeekForDate(new DateTime(2024, 5, 13)));
            Assert.Equal(new DateTime(2024, 5, 19), LibDate.LastDayOfWeekForDate(new DateTime(2024, 5, 15)));
            // The time of day is dropped.
            Assert.Equal(new DateTime(2024, 2, 1), LibDate.FirstDayOfMonthForDate(new DateTime(2024, 2, 10, 8, 0, 0)));
            Assert.Equal(new DateTime(2024, 2, 29), LibDate.LastDayOfMonthForDate(new DateTime(2024, 2, 10)));
            Assert.Equal(new DateTime(2024, 12, 31), LibDate.LastDayOfMonthForDate(new DateTime(2024, 12, 31)));

            // dates dans les deux sens
            DateTimeSpan ecart = DateTimeSpan.CompareDates(new DateTime(2024, 3, 10, 12, 0, 0), new DateTime(2021, 1, 5, 8, 30, 0));
            // The gap from 2021-01-05 08:30 to 2024-03-10 12:00 is 3 years, 2 months, 5 days, 3 h
            // 30.
            Assert.Equal(new[] { 3, 2, 5, 3, 30 }, new[] { ecart.Years, ecart.Months, ecart.Days, ecart.Hours, ecart.Minutes });
            // 38 = 3 * 12 + 2.
            Assert.Equal(38, ecart.TotalMonths);
            // 1095 days take it to 2024-01-05, then 26 + 29 + 10 more in leap-year 2024.
            Assert.Equal(1160, ecart.TotalDays);
            // 1160 / 7 = 165.7, truncated to 165.
            Assert.Equal(165, ecart.TotalWeeks);
        }

        [Fact]
        public void LibFileDir_noms_dossiers_et_deplacement()
        {
            Assert.Equal("a_b", LibFileDir.SanitizeFileName("a/b", '_'));
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar), LibFileDir.AssemblyDirectory);

            // The extension keeps its dot and its case. A dot in a folder name does not count.
            Assert.Equal(".Txt", LibFileDir.fileExtension(@"C:\doc.v2\Compte-rendu.Txt"));
            Assert.Equal("txt", LibFileDir.fileExtension("/doc/cr.txt", false));
            Assert.Equal(string.Empty, LibFileDir.fileExtension(@"C:\doc.v2\LISEZMOI"));
            Assert.Equal("Compte-rendu.Txt", LibFileDir.fileName(@"C:\doc.v2\Compte-rendu.Txt"));
            // Only the last extension is removed, and forward slashes are accepted.
            Assert.Equal("cr.v2", LibFileDir.fileName("/doc/cr.v2.txt", false));
            // A name that starts with a dot is kept whole.
            Assert.Equal(".profil", LibFileDir.fileName("/doc/.profil", false));
            // The directory keeps its trailing backslash.
            Assert.Equal(@"C:\doc.v2\", LibFileDir.fileDirectory(@"C:\doc.v2\Compte-rendu.Txt"));
            Assert.Equal(string.Empty, LibFileDir.fileDirectory("cr.txt"));
            Assert.Equal(@"C:\cr\", LibFileDir.fileDirectory(@"C:\cr\cr"));

            string dossier = @"C:\doc";
            LibFileDir.AppendBackSlash(ref dossier);
            // A second call adds nothing.
            LibFileDir.AppendBackSlash(ref dossier);
            Assert.Equal(@"C:\doc\", dossier);
            string vide = string.Empty;
            // The ref overload leaves an empty string empty. The returning overload below turns it
            // into "\".
            LibFileDir.AppendBackSlash(ref vide);
            Assert.Equal(string.Empty, vide);
            Assert.Equal(@"\", LibFileDir.AppendBackSlash(string.Empty));
            Assert.Equal(@"C:\doc\", LibFileDir.AppendBackSlash(@"C:\doc\"));

            // les fichiers du motif remplacent ceux de la destination, les autres restent
            string source = Dossier(), destination = Dossier();
            File.WriteAllText(Path.Combine(source, "a.txt"), "nouveau");
            File.WriteAllText(Path.Combine(source, "b.log"), "reste");
            File.WriteAllText(Path.Combine(destination, "a.txt"), "ancien");
            // Matching files overwrite those already in the destination.
            Assert.True(LibFileDir.moveFiles(source, destination, "*.txt"));
            Assert.Equal("nouveau", File.ReadAllText(Path.Combine(destination, "a.txt")));
            Assert.Equal(new[] { Path.Combine(source, "b.log") }, Directory.GetFiles(source));
            File.WriteAllText(Path.Combine(source, "c.txt"), "");
            // A missing destination makes the move fail and leaves the source file where it is.
            Assert.False(LibFileDir.moveFiles(source, Path.Combine(destination, "absent"), "*.txt"));
            Assert.True(File.Exists(Path.Combine(source, "c.txt")));
        }

        [Fact]
        public void LibFileDir_kernel32_nom_court_et_verrou_d_un_autre_processus()
        {
            string dossier = Dossier();
            string fichier = Path.Combine(dossier, "compte-rendu é.txt");
            File.WriteAllText(fichier, "0123456789");
            // The path comes back unchanged.
            Assert.Equal(fichier, LibFileDir.GetShortPath(fichier));
            Assert.Equal(string.Empty, LibFileDir.GetShortPath(Path.Combine(dossier, "absent.txt")));
            Assert.False(LibFileDir.fileIsLocked(fichier));
            // A file that cannot be opened is reported as locked.
            Assert.True(LibFileDir.fileIsLocked(Path.Combine(dossier, "absent.txt")));

            // un verrou pris par un handle de ce processus se voit d'un autre handle, comme sous Windows
            int handle = LibFileDir._lcreat(Path.Combine(dossier, "verrou.txt"), 0);
            // Nonzero means success. The range is 10 bytes from offset 0.
            Assert.NotEqual(0, LibFileDir.LockFile(handle, 0, 0, 10, 0));
            Assert.True(LibFileDir.fileIsLocked(Path.Combine(dossier, "verrou.txt")));
            Assert.NotEqual(0, LibFileDir.UnlockFile(handle, 0, 0, 10, 0));
            Assert.False(LibFileDir.fileIsLocked(Path.Combine(dossier, "verrou.txt")));
            Assert.Equal(0, LibFileDir._lclose(handle));

            // un autre processus verrouille les octets 0 à 9 (verrou fcntl exclusif) jusqu'à ce qu'on lui écrive
            File.WriteAllText(Path.Combine(dossier, "verrou.c"), "#include <fcntl.h>\n#include <stdio.h>\n"
                + "int main(int argc, char **argv) { struct flock fl = { .l_type = F_WRLCK, .l_whence = SEEK_SET, .l_len = 10 };\n"
                + "  if (fcntl(open(argv[1], O_RDWR), F_SETLK, &fl) != 0) return 1; puts(\"verrou\"); fflush(stdout); getchar(); return 0; }\n");
            // gcc must be on the PATH.
            Process gcc = Process.Start(new ProcessStartInfo("gcc", "-o verrou verrou.c") { WorkingDirectory = dossier, UseShellExecute = false });
            gcc.WaitForExit();
            Assert.Equal(0, gcc.ExitCode);
            Process autre = Process.Start(new ProcessStartInfo(Path.Combine(dossier, "verrou"), "\"" + fichier + "\"") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Wait for the child to report its lock, otherwise the check races its start.
            Assert.Equal("verrou", autre.StandardOutput.ReadLine());
            Assert.True(LibFileDir.fileIsLocked(fichier));
            // The newline releases getchar. The lock goes when the process exits.
            autre.StandardInput.WriteLine();
            autre.WaitForExit();
            Assert.False(LibFileDir.fileIsLocked(fichier));
        }

        [Fact]
        public void sm_chaines_et_bases()
        {
            // The result is padded with '0' to the requested width. An empty digit set gives an
            // empty string.
            Assert.Equal("12", sm.BaseToStr(35, sm.STR_BASE));
            Assert.Equal("00012", sm.BaseToStr(35, sm.STR_BASE, 5));
            Assert.Equal(string.Empty, sm.BaseToStr(35, string.Empty, 5));
            // Zero gives "0", not an empty string.
            Assert.Equal("0", sm.BaseToStr(0, sm.STR_BASE));

            // The split is at the first separator.
            Assert.Equal("b=c", sm.After("=", "a=b=c"));
            Assert.Equal(string.Empty, sm.After(":", "a=b"));
            // After tolerates null, while Before, First and Last throw an Exception whose message
            // starts with the method name.
            Assert.Equal(string.Empty, sm.After("=", null));
            Assert.Equal("a", sm.Before("=", "a=b=c"));
            Assert.Equal(string.Empty, sm.Before(":", "a=b"));
            Assert.StartsWith("Before:", Assert.Throws<Exception>(() => sm.Before("=", null)).Message);

            Assert.Equal("ab", sm.First("abc", 2));
            Assert.Equal("abc", sm.First("abc", 5));
            Assert.Equal(string.Empty, sm.First("abc", 0));
            Assert.Equal(string.Empty, sm.First(string.Empty, 2));
            Assert.StartsWith("First:", Assert.Throws<Exception>(() => sm.First(null, 2)).Message);
            Assert.Equal("bc", sm.Last("abc", 2));
            Assert.Equal("abc", sm.Last("abc", 5));
            Assert.Equal(string.Empty, sm.Last("abc", 0));
            Assert.StartsWith("Last:", Assert.Throws<Exception>(() => sm.Last(null, 2)).Message);
            Assert.Equal("ab", sm.LeftAt("abc", 2));
            Assert.Equal("abc", sm.LeftAt("abc", 5));
            // A negative length gives an empty string.
            Assert.Equal(string.Empty, sm.LeftAt("abc", -1));
            // LeftAt lets a raw NullReferenceException through.
            Assert.Throws<NullReferenceException>(() => sm.LeftAt(null, 2));
            // RightAt takes from the given index to the end, so an index equal to the length gives
            // an empty string.
            Assert.Equal("cdef", sm.RightAt("abcdef", 2));
            Assert.Equal(string.Empty, sm.RightAt("abc", 3));

            Assert.Equal("cba", sm.Rev("abc"));
            // Runs of spaces, tabs and line breaks shrink to one space, and the ends are trimmed.
            Assert.Equal("a b c", sm.Mop("  a \t b\r\n c  "));
            Assert.True(sm.isEmail("Jeanne.Martin@cabinet-gyn.fr"));
            // A domain without a dot is rejected.
            Assert.False(sm.isEmail("jeanne@cabinet"));
        }

        [Fact]
        public void XElementEx_valeurs_et_attributs_par_chemin()
        {
            XElement xml = XElement.Parse("<patient><age unite=\"an\">34</age><nom>Martin</nom><adresse><ville>Lyon</ville></adresse></patient>");
            Assert.Equal("Lyon", xml.PathValue("adresse/ville", "?"));
            // The default is returned when the path is missing, or, for the int overload, when the
            // text is not a number.
            Assert.Equal("?", xml.PathValue("adresse/rue", "?"));
            Assert.Equal(34, xml.PathValue("age", -1));
            Assert.Equal(-1, xml.PathValue("nom", -1));
            Assert.Equal(-1, xml.PathValue("poids", -1));
            Assert.Equal("Martin", xml.PathValue("nom"));
            // Without a default, a missing value gives an empty string.
            Assert.Equal(string.Empty, xml.PathValue("prenom"));
            Assert.Equal("an", xml.PathAttribute("age", "unite"));
            Assert.Equal(string.Empty, xml.PathAttribute("poids", "unite"));
            Assert.Equal(string.Empty, xml.PathAttribute("nom", "unite"));
        }

        [Fact]
        public void LibSQLite_requetes_sur_un_fichier_SQLite()
        {
            using (SQLiteConnection cnx = new SQLiteConnection("Data Source=" + Path.Combine(Dossier(), "gyn.sqlite")))
            {
                cnx.Open();
                Guid guid = Guid.NewGuid();
                LibSQLite.ExecuteQuery(cnx, "CREATE TABLE piece (id INTEGER PRIMARY KEY, nom TEXT, guid TEXT, quand TEXT, note INTEGER)");
                // sqlString doubles the quote. The date goes in as "10/12/2026" and reads back as
                // "10.12.2026".
                LibSQLite.ExecuteQuery(cnx, "INSERT INTO piece VALUES (1, " + LibSQLite.sqlString("l'échographie") + ", " + LibSQLite.sqlGuid(guid) + ", " + LibSQLite.sqlDate("10/12/2026") + ", 7)");
                LibSQLite.ExecuteQuery(cnx, "INSERT INTO piece VALUES (2, 'lettre', NULL, NULL, NULL)");
                // SQL errors propagate as SQLiteException.
                Assert.Throws<SQLiteException>(() => LibSQLite.ExecuteQuery(cnx, "INSERT INTO absente VALUES (1)"));

                // sqlLikeString starts with a space and ends the pattern with '%', so it appends
                // straight after the column name.
                Assert.Equal(7, LibSQLite.LookUpNumeric(cnx, "note", "piece", "nom" + LibSQLite.sqlLikeString("l'éch")));
                // NULL, a missing row, and non-numeric text all give 0.
                Assert.Equal(0, LibSQLite.LookUpNumeric(cnx, "note", "piece", "id = 2"));
                Assert.Equal(0, LibSQLite.LookUpNumeric(cnx, "note", "piece", "id = 3"));
                Assert.Equal(2, LibSQLite.LookUpNumeric(cnx, "SELECT id FROM piece WHERE guid IS NULL"));
                Assert.Equal(0, LibSQLite.LookUpNumeric(cnx, "SELECT nom FROM piece WHERE id = 2"));
                Assert.Equal(0, LibSQLite.LookUpNumeric(cnx, "SELECT id FROM piece WHERE id = 3"));

                Assert.Equal("10.12.2026", LibSQLite.LookUpString(cnx, "SELECT quand FROM piece WHERE guid = " + LibSQLite.sqlGuid(guid)));
                Assert.Equal(string.Empty, LibSQLite.LookUpString(cnx, "SELECT nom FROM piece WHERE id = 3"));
                Assert.Equal("l'échographie", LibSQLite.LookUpString(cnx, "nom", "piece", "id = 1"));
                // NULL and a missing row give an empty string.
                Assert.Equal(string.Empty, LibSQLite.LookUpString(cnx, "quand", "piece", "id = 2"));
                Assert.Equal(string.Empty, LibSQLite.LookUpString(cnx, "nom", "piece", "id = 3"));

                // Values are joined with commas and no spaces. The condition is appended as is, so
                // it can carry ORDER BY.
                Assert.Equal("1,2", LibSQLite.LookUpValues(cnx, "id", "piece", "1 = 1 ORDER BY id"));
                Assert.Equal(string.Empty, LibSQLite.LookUpValues(cnx, "id", "piece", "id = 3"));
                Assert.Equal(" like 'a''b%'", LibSQLite.sqlLikeString("a'b"));
            }
        }

        [Fact]
        public void Ini_valeurs_par_section_et_cle_sans_casse_sinon_defaut()
        {
            string fichier = Path.Combine(Dossier(), "gynelog.ini");
            File.WriteAllText(fichier, "[Cnx]\r\nHost = serveur\r\n;Login=commentaire\r\n[CHEMINS]\r\nPiece=/pieces\r\n");
            CMemIni ini = new CMemIni();
            ini.Load(fichier);
            // Section and key ignore case, and spaces around '=' are trimmed.
            Assert.Equal("serveur", ini.GetString("CNX", "host", "defaut"));
            // A line starting with ';' is a comment.
            Assert.Equal("defaut", ini.GetString("CNX", "Login", "defaut"));
            Assert.Equal("defaut", ini.GetString("absente", "Host", "defaut"));
            // CMemIni.Load throws for a missing file, whereas LibIni.GetString returns the
            // default.
            Assert.Throws<FileNotFoundException>(() => ini.Load(Path.Combine(Path.GetDirectoryName(fichier), "absent.ini")));

            Assert.Equal("/pieces", LibIni.GetString(fichier, "chemins", "PIECE", "defaut"));
            Assert.Equal("defaut", LibIni.GetString(fichier, "CHEMINS", "Maj", "defaut"));
            Assert.Equal("defaut", LibIni.GetString(Path.Combine(Path.GetDirectoryName(fichier), "absent.ini"), "CNX", "Host", "defaut"));
        }

        [Fact]
        public void GynDataUtil_StringToBytes_puis_BytesToString()
        {
            Assert.Equal("Échographie ù 漢", "Échographie ù 漢".StringToBytes().BytesToString());
            // Two bytes per UTF-16 character: 15 characters give 30 bytes.
            Assert.Equal(2 * 15, "Échographie ù 漢".StringToBytes().Length);
            Assert.Empty(string.Empty.StringToBytes());
            Assert.Equal(string.Empty, new byte[0].BytesToString());
        }
    }
}
