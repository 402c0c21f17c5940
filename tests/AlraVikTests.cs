using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    // AlraVik.exe lancé sous Mono comme un utilisateur le lance, dans une copie de son dossier
    public class AlraVikTests
    {
        const string Source = "gyn_alv_source";
        const string Worklist = "gyn_alv_worklist";

        // copie de l'exe et de ses dll à côté d'un source.ini (base source) et d'un dest.ini (worklist MySQL)
        static string Dossier(string type, bool avecSource = true)
        {
            // The folder holding source.ini becomes the run folder. Deleting the file lets a test
            // check the error for a missing source.
            string ini = Serveurs.Ini(type, Source, "CNX", "source.ini");
            string dossier = Path.GetDirectoryName(ini);
            if (!avecSource)
                File.Delete(ini);
            foreach (string fichier in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                string nom = Path.GetFileName(fichier);
                // Only the executable, its libraries and the sql_ files are copied next to the ini
                // files.
                if (nom.EndsWith(".dll") || nom.StartsWith("AlraVik.") || nom.StartsWith("sql_"))
                    File.Copy(fichier, Path.Combine(dossier, nom));
            }
            File.Copy(Serveurs.Ini(Serveurs.MySql, Worklist, "CNX", "dest.ini"), Path.Combine(dossier, "dest.ini"));
            return dossier;
        }

        // lance AlraVik.exe et renvoie son journal
        static string Lancer(string dossier, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "AlraVik.exe " + arguments);
            info.WorkingDirectory = dossier;
            info.UseShellExecute = false;
            // Under Mono, MONO_IOMAP=all makes file names case-insensitive, so paths written with
            // Windows casing still resolve.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(info))
            {
                // The wait is one minute at most. The exit code is 0 even when the run logs an
                // error, as the error test expects.
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
            }
            string journal = Path.Combine(dossier, "AlraVik.log");
            // A missing log gives an empty text, so Assert.Contains fails on the message instead
            // of throwing a file error.
            return File.Exists(journal) ? File.ReadAllText(journal) : string.Empty;
        }

        // deux dossiers de la patiente 1 (le second sans date des dernières règles), un de la patiente 2
        static void NouvelleSource(string type)
        {
            // Patient 2's dossier must stay out of a worklist built for patient 1.
            Connexion source = Serveurs.NouvelleBase(type, Source, true);
            source.ExecuteNonQuery("INSERT INTO glb_patient (code_patient, nom, prenom, date_naissance) VALUES (1, 'DUPONT', 'Marie', '1980-05-17')", null);
            source.ExecuteNonQuery("INSERT INTO glb_patient (code_patient, nom, prenom, date_naissance) VALUES (2, 'MARTIN', 'Anne', '1975-01-02')", null);
            source.ExecuteNonQuery("INSERT INTO trc_dossier (code_trace_dossier, code_patient, date_entree, date_derniere_regle) VALUES (10, 1, '2024-03-04', '2024-02-01')", null);
            source.ExecuteNonQuery("INSERT INTO trc_dossier (code_trace_dossier, code_patient, date_entree, date_derniere_regle) VALUES (11, 1, '2024-06-07', NULL)", null);
            source.ExecuteNonQuery("INSERT INTO trc_dossier (code_trace_dossier, code_patient, date_entree, date_derniere_regle) VALUES (12, 2, '2024-06-07', NULL)", null);
            source.Close();
        }

        static Connexion NouvelleWorklist()
        {
            return Serveurs.NouvelleBase(Serveurs.MySql, Worklist, true);
        }

        static int NbLignes(Connexion worklist)
        {
            return (int)worklist.LookUpNumeric(null, "SELECT COUNT(*) FROM DICOMWorkList");
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void worklist_ajoute_les_dossiers_du_patient_une_seule_fois(string type)
        {
            NouvelleSource(type);
            Connexion worklist = NouvelleWorklist();
            string dossier = Dossier(type);

            // Only patient 1's two dossiers are added.
            Assert.Contains("ajout de 2 élément(s) dans la worklist", Lancer(dossier, "-action=worklist -code_patient=1"));
            // A second run for the same patient must add nothing: the count stays at 2.
            Lancer(dossier, "-action=worklist -code_patient=1");
            Assert.Equal(2, NbLignes(worklist));
            // un identifiant d'étude par dossier, même ajoutés dans la même seconde
            Assert.Equal(2, (int)worklist.LookUpNumeric(null, "SELECT COUNT(DISTINCT StudyInsta) FROM DICOMWorkList"));

            DbCommand cmd = worklist.Factory.CreateCommand();
            cmd.Connection = worklist.gynCnx;
            cmd.CommandText = "SELECT AccessionN, PatientID, PatientNam, PatientBir, PatientSex, StartDate, Modality, LastMenstr FROM DICOMWorkList ORDER BY AccessionN";
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                Assert.True(reader.Read());
                // Dates are written as yyyyMMdd, the name as NOM^Prénom, the sex as F and the
                // modality as US.
                Assert.Equal("10|1|DUPONT^Marie|19800517|F|20240304|US|20240201", Ligne(reader));
                Assert.True(reader.Read());
                Assert.Equal("11|1|DUPONT^Marie|19800517|F|20240607|US|", Ligne(reader));
                // The missing date is stored as NULL, not as an empty string.
                Assert.True(reader.IsDBNull(7));
            }
            worklist.Close();
        }

        static string Ligne(DbDataReader reader)
        {
            object[] valeurs = new object[reader.FieldCount];
            reader.GetValues(valeurs);
            // DBNull becomes an empty field in the joined text.
            return string.Join("|", valeurs);
        }

        [Fact]
        public void delete_vide_la_worklist()
        {
            Connexion worklist = NouvelleWorklist();
            // A row present before the run must be gone after -action=delete.
            worklist.ExecuteNonQuery("INSERT INTO DICOMWorkList (AccessionN, PatientID, PatientNam) VALUES (10, '1', 'DUPONT^Marie')", null);
            string dossier = Dossier(Serveurs.MySql);

            Assert.Contains("Effacement de la worklist", Lancer(dossier, "-action=delete"));
            Assert.Equal(0, NbLignes(worklist));
            worklist.Close();
        }

        [Theory]
        [InlineData("-action=worklist", true, "**** ERROR worklist **** ")]
        [InlineData("-action=worklist -code_patient=1", false, "**** ERROR worklist **** Le fichier [")]
        public void worklist_sans_code_patient_ou_sans_source_ini_journalise_une_erreur(string arguments, bool avecSource, string erreur)
        {
            NouvelleSource(Serveurs.MySql);
            Connexion worklist = NouvelleWorklist();
            string dossier = Dossier(Serveurs.MySql, avecSource);

            Assert.Contains(erreur, Lancer(dossier, arguments));
            // An error must leave the worklist empty.
            Assert.Equal(0, NbLignes(worklist));
            worklist.Close();
        }
    }
}
