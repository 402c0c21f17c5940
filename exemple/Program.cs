using System;
using RallaLin.database;

namespace Exemple
{
    static class Program
    {
        /// <summary>
        /// Exemple : Exemple.exe gynelog.ini code_patient
        /// ouvre la base décrite par le gynelog.ini et affiche en XML le patient de ce code.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage : Exemple.exe gynelog.ini code_patient");
                return 1;
            }
            GynClient client;
            GynData.cnx = GynDataUtil.ConnexionFromIniFile(args[0], out client);
            if (GynData.cnx == null)
            {
                Console.WriteLine("connexion impossible à la base de " + args[0]);
                return 1;
            }
            GLB_PATIENT patient = new GLB_PATIENT();
            bool trouve = patient.loadFromDB(null, int.Parse(args[1]));
            GynData.cnx.Close();
            if (!trouve)
            {
                Console.WriteLine("pas de patient de code " + args[1]);
                return 2;
            }
            Console.WriteLine(patient.ToXML());
            return 0;
        }
    }
}
