using System;
using System.IO;
using System.Reflection;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    /// <summary>
    /// Shares the collection because it sets the static GynData.cnx.
    /// </summary>
    [Collection("GynData.cnx")]
    public class ExempleTests
    {
        static string Lancer(params string[] args)
        {
            // Console.Out is restored in finally, so a failing run of Exemple does not leave later
            // output going to this StringWriter.
            TextWriter sortie = Console.Out;
            StringWriter texte = new StringWriter();
            Console.SetOut(texte);
            try
            {
                // The entry point takes a string[]; it is wrapped in object[] as its single
                // argument.
                Assembly.Load("Exemple").EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(sortie);
            }
            return texte.ToString();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Exemple_affiche_le_patient_en_XML_ou_dit_qu_il_manque(string type)
        {
            GynData.cnx = Serveurs.NouvelleBase(type, "gyn_rec_exemple", true);
            GLB_PATIENT patient = new GLB_PATIENT();
            patient.nom = "DUPONT";
            patient.prenom = "Marie";
            patient.saveToDB(null);
            GynData.cnx.Close();

            string ini = Serveurs.Ini(type, "gyn_rec_exemple");
            Assert.Contains("<nom>DUPONT</nom>", Lancer(ini, patient.code_patient.ToString()));
            Assert.Contains("pas de patient de code 999", Lancer(ini, "999"));
        }
    }
}
