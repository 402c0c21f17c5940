using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data.Common;
using RallaLin.library;
using RallaLin.database;

namespace AlraVik
{
    /// <summary>
    /// Runs one action chosen by the -action= argument: "worklist" copies rows from the source
    /// database into DICOMWorkList on the destination, and "delete" empties that table. Results and
    /// errors go only to AlraVik.log.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {

                RallaLin.database.GynClient srceClient = new RallaLin.database.GynClient();
                // Both ini files are loaded before the action is read. A missing or invalid file
                // throws here, and the catch logs it, even for "delete", which uses only the
                // destination.
                if (!srceClient.loadClientConfig(Application.StartupPath + "\\source.ini")) throw new Exception(srceClient.lastError);
                RallaLin.database.Connexion cnxSrce = new Connexion();
                cnxSrce.connectionString = srceClient.ConnectionString;
                cnxSrce.DatabaseProvider = srceClient.DatabaseProvider;
                cnxSrce.SetLastInsertIdCommand(srceClient.DataBaseType);

                RallaLin.database.GynClient destClient = new RallaLin.database.GynClient();
                if (!destClient.loadClientConfig(Application.StartupPath + "\\dest.ini")) throw new Exception(destClient.lastError);
                RallaLin.database.Connexion cnxDest = new Connexion();
                cnxDest.connectionString = destClient.ConnectionString;
                cnxDest.SetLastInsertIdCommand(destClient.DataBaseType);
                cnxDest.DatabaseProvider = destClient.DatabaseProvider;



                // An absent or unknown action matches no case, so the program exits without
                // opening a connection or writing to the log.
                switch (LibString.ArgValue("action", String.Empty, "-", "="))
                {
                    case "worklist":
                        cnxSrce.Open();
                        cnxDest.Open();

                        string sql = string.Empty;
                        // Only these two providers choose a query file. With any other provider
                        // sql stays empty and ExecuteReader fails, which the catch logs.
                        if (cnxSrce.DatabaseProvider == "Devart.Data.MySql")
                        {
                            // Encoding.Default reads the file in the machine's ANSI code page, so
                            // the query files must be saved in that encoding.
                            sql = File.ReadAllText(Application.StartupPath + "\\sql_my.txt", System.Text.Encoding.Default);
                        }
                        if (cnxSrce.DatabaseProvider == "FirebirdSql.Data.FirebirdClient")
                        {
                            sql = File.ReadAllText(Application.StartupPath + "\\sql_firebird.txt", System.Text.Encoding.Default);
                        }
                        DbCommand cmdSelectTraceDossier = cnxSrce.Factory.CreateCommand();
                        cmdSelectTraceDossier.Connection = cnxSrce.gynCnx;
                        // A timeout of 0 lets the select run with no time limit.
                        cmdSelectTraceDossier.CommandTimeout = 0;
                        // The placeholder token in the query file is replaced as plain text by the
                        // -code_patient= argument. If the argument is absent, an empty string is
                        // inserted.
                        sql = sql.Replace("£[SG : code patient]#", LibString.ArgValue("code_patient", String.Empty, "-", "="));
                        cmdSelectTraceDossier.CommandText = sql;
                        using (DbDataReader readerTraceDossier = cmdSelectTraceDossier.ExecuteReader())
                        {
                            int nbRecord = 0;
                            while (readerTraceDossier.Read())
                            {
                                // INSERT IGNORE skips rows that would duplicate a unique key
                                // instead of failing, so running the same worklist again adds
                                // nothing twice.
                                sql = "INSERT IGNORE INTO DICOMWorkList\r\n        (AccessionN, PatientID, PatientNam, PatientBir, PatientSex, StartDate, Modality, LastMenstr, StudyInsta )\r\n        VALUES (";
                                sql += readerTraceDossier["code_trace_dossier"].ToString() + ",";
                                sql += cnxDest.SqlString(readerTraceDossier["code_patient"].ToString()) + ",";
                                sql += cnxDest.SqlString(readerTraceDossier["nom"].ToString() + "^" + readerTraceDossier["prenom"].ToString()) + ",";
                                // The value is parsed from its string form using the current
                                // culture and written as eight digits, year first. A null or
                                // unparsable birth date throws and ends the run. Rows already
                                // inserted stay in place.
                                sql += cnxDest.SqlString(DateTime.Parse(readerTraceDossier["date_naissance"].ToString()).ToString("yyyyMMdd")) + ",";
                                // Sex and modality are the same constants for every row.
                                sql += "'F',";
                                sql += cnxDest.SqlString(DateTime.Parse(readerTraceDossier["date_entree"].ToString()).ToString("yyyyMMdd")) + ",";
                                sql += "'US',";
                                // Only this date is checked for null. When it is null, an SQL null
                                // is written instead of a quoted date.
                                if (!readerTraceDossier.IsDBNull(readerTraceDossier.GetOrdinal("date_derniere_regle"))){
                                    sql += cnxDest.SqlString(DateTime.Parse(readerTraceDossier["date_derniere_regle"].ToString()).ToString("yyyyMMdd")) + ",";
                                }else{ sql += "null , "; }
                                // The StudyInsta value is a fixed prefix, then the current time to
                                // the second as yyyyMMddHHmmss, then the code. For example, code
                                // 42 ends in ".42". Two runs in the same second give the same
                                // value.
                                sql += cnxDest.SqlString("1.2.276.0.26.1.1.1.2.2014.205.57920." + DateTime.Now.ToString("yyyyMMddHHmmss") + "." + readerTraceDossier["code_trace_dossier"].ToString());
                                sql += ")";
                                // Each row is a separate statement with no transaction, so a
                                // failure part way through keeps the earlier inserts.
                                cnxDest.ExecuteNonQuery(sql, null);
                                nbRecord += 1;
                            }
                            readerTraceDossier.Close();
                            // The count is logged only when every row succeeded; otherwise the
                            // catch writes the error line instead.
                            File.AppendAllText(Application.StartupPath + "\\AlraVik.log", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " = ajout de " + nbRecord.ToString() + " élément(s) dans la worklist\r\n");
                        }
                        cnxSrce.Close();
                        cnxDest.Close();
                        break;
                    case "delete":
                        cnxDest.Open();
                        // There is no WHERE clause, so every row in the table is removed.
                        cnxDest.ExecuteNonQuery("DELETE FROM dicomworklist", null);
                        cnxDest.Close();
                        File.AppendAllText(Application.StartupPath + "\\AlraVik.log", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " = Effacement de la worklist\r\n");
                        break;
                }


            }
            catch (Exception err)
            {
                // Every failure ends here and is only logged, so the process always exits
                // normally. The action name is read again so the log shows which one failed.
                File.AppendAllText(Application.StartupPath + "\\AlraVik.log", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " = **** ERROR " + LibString.ArgValue("action", String.Empty, "-", "=") + " **** " + err.Message + "\r\n");
            }
            
        }
    }
}
