using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    // Les appels publics de Connexion sur les vrais serveurs : MySQL (MySqlConnector sous Devart.Data.MySql) et Firebird
    public class ConnexionTests
    {
        /// <summary>
        /// Both date and time parts are set, so SqlDate, SqlDateTime and SqlTime are each checked
        /// against a distinct part.
        /// </summary>
        private static readonly DateTime Quand = new DateTime(2024, 3, 15, 10, 20, 30);

        private static string Ini(string type, string nom)
        {
            return Serveurs.Ini(type, "gyn_cnx_" + nom);
        }

        // base neuve gyn_cnx_<nom>, table PERSONNE (et son générateur à 10 sous Firebird) : Dupont (1) et Martin (2)
        private static Connexion BasePersonne(string type, string nom)
        {
            // The base is created, closed and reopened from its ini, so the test goes through the
            // ini path.
            Serveurs.NouvelleBase(type, "gyn_cnx_" + nom).Close();
            Connexion cnx = Serveurs.Ouvrir(Ini(type, nom));
            bool fb = type == Serveurs.Firebird;
            // This must run before CREATE TABLE, which appends InnoDBCommand. The MySQL test reads
            // the engine back.
            cnx.SetInnoDBCommand(type);
            cnx.ExecuteNonQuery("CREATE TABLE PERSONNE (ID INTEGER NOT NULL PRIMARY KEY, NOM VARCHAR(50), NE DATE, MAJ " + (fb ? "TIMESTAMP" : "DATETIME") + ", HEURE TIME) " + cnx.InnoDBCommand, null);
            if (fb)
            {
                cnx.ExecuteNonQuery("CREATE GENERATOR GPERSONNE", null);
                // The generator is set to 10 so its next value is 11, the key AddNew is expected
                // to return.
                cnx.ExecuteNonQuery("SET GENERATOR GPERSONNE TO 10", null);
            }
            cnx.ExecuteNonQuery("INSERT INTO PERSONNE (ID, NOM, NE, MAJ, HEURE) VALUES (1, 'Dupont', " + cnx.SqlDate(Quand) + ", " + cnx.SqlDateTime(Quand)
                + ", " + cnx.SqlTime(Quand) + ")", null);
            // Martin has no MAJ or HEURE, so both stay NULL; the later MAJ IS NULL count depends
            // on this.
            cnx.ExecuteNonQuery("INSERT INTO PERSONNE (ID, NOM, NE) VALUES (2, 'Martin', " + cnx.SqlDate(Quand.AddDays(1)) + ")", null);
            return cnx;
        }

        private static string Nom(Connexion cnx, int id)
        {
            return cnx.LookUpString("SELECT NOM FROM PERSONNE WHERE ID = " + id, null);
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Textes_SQL_pris_par_le_serveur(string type)
        {
            Connexion cnx = BasePersonne(type, "sql");
            if (type == Serveurs.MySql)
            {
                // Column 1 of SHOW TABLE STATUS is the engine.
                Assert.Equal("InnoDB", cnx.LookUpString("SHOW TABLE STATUS LIKE 'personne'", null, 1));
                // SetLastInsertIdCommand("MySQL 5") de ConnexionFromIniFile : la clé en Int64, comme la lit GynData
                cnx.ExecuteNonQuery("CREATE TABLE COMPTEUR (ID INTEGER NOT NULL AUTO_INCREMENT PRIMARY KEY, NOM VARCHAR(10))", null);
                cnx.ExecuteNonQuery("INSERT INTO COMPTEUR (NOM) VALUES ('a')", null);
                // This is the second row of COMPTEUR, so the last insert id is 2, boxed as an
                // Int64.
                Assert.Equal(2L, cnx.ExecuteScalar(cnx.CreateCommand("INSERT INTO COMPTEUR (NOM) VALUES ('b');" + cnx.LastInsertIdCommand)));
            }

            // The name holds both a quote and a backslash. MySQL treats backslash as an escape by
            // default, so SqlString must handle both.
            string nom = @"O'Brien \ d'Arc";
            cnx.ExecuteNonQuery("INSERT INTO PERSONNE (ID, NOM) VALUES (3, " + cnx.SqlString(nom) + ")", null);
            Assert.Equal(nom, Nom(cnx, 3));

            // SqlLike matches a prefix regardless of case: "dup" finds Dupont.
            Assert.Equal(1, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE " + cnx.SqlLike("NOM", "dup")));
            Assert.Equal(3, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE " + cnx.SqlLike("NOM", "O'Br")));
            cnx.ExecuteNonQuery("INSERT INTO PERSONNE (ID, NOM) VALUES (4, " + cnx.SqlString(@"C:\Docs\d'Arc") + ")", null);
            // A backslash inside the pattern must also match literally.
            Assert.Equal(4, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE " + cnx.SqlLike("NOM", @"C:\Do")));
            // sous Firebird 3, un paramètre nu sous COLLATE n'a pas de jeu de caractères : l'expression le type
            DbCommand cmd = cnx.CreateCommand("SELECT ID FROM PERSONNE WHERE " + cnx.SqlLikeParameter("NOM", type == Serveurs.Firebird ? "CAST(@NOM AS VARCHAR(50))" : "@NOM"));
            cmd.Parameters.Add(cnx.CreateParameter("NOM", "mar" + cnx.JokerMany));
            Assert.Equal(2, Convert.ToInt32(cnx.ExecuteScalar(cmd)));
            // The single-character wildcard stands for the final t.
            Assert.Equal(1, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE NOM LIKE 'Dupon" + cnx.JockerSingle + "'"));

            Assert.Equal(1, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE NE = " + cnx.SqlDate(Quand)));
            // SqlDateNoQuote gives the date text without quotes; the caller adds them.
            Assert.Equal(2, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE NE = '" + cnx.SqlDateNoQuote(Quand.AddDays(1)) + "'"));
            Assert.Equal(1, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE MAJ = " + cnx.SqlDateTime(Quand)));
            Assert.Equal(1, cnx.LookUpNumeric(null, "SELECT ID FROM PERSONNE WHERE HEURE = " + cnx.SqlTime(Quand)));
            cnx.Close();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Commandes_transactions_et_lectures(string type)
        {
            Connexion cnx = BasePersonne(type, "cmd");
            Assert.True(cnx.Close());
            Assert.True(cnx.Open());

            DbTransaction transac = cnx.BeginTransaction();
            // Both rows are changed and then rolled back. The count of names other than Durand
            // below proves the rollback.
            Assert.Equal(2, cnx.ExecuteNonQuery("UPDATE PERSONNE SET NOM = 'Durand'", transac));
            transac.Rollback();
            transac = cnx.BeginTransaction();
            DbCommand cmd = cnx.CreateCommand();
            cmd.CommandText = "INSERT INTO PERSONNE (ID, NOM, NE) VALUES (@ID, @NOM, @NE)";
            cmd.Parameters.Add(cnx.CreateParameter("ID", 3));
            cmd.Parameters.Add(cnx.CreateParameter("NOM", "Petit"));
            cmd.Parameters.Add(cnx.CreateParameter("NE", Quand, DbType.Date));
            cmd.Connection = cnx.gynCnx;
            cmd.Transaction = transac;
            Assert.Equal(1, cmd.ExecuteNonQuery());
            // This overload sets a 30-second command timeout.
            Assert.Equal(1, cnx.ExecuteNonQuery("UPDATE PERSONNE SET MAJ = NULL WHERE ID = 1", 30, transac));
            // A read inside the same transaction sees the uncommitted row.
            Assert.Equal("Petit", cnx.LookUpString("SELECT NOM FROM PERSONNE WHERE ID = 3", transac));
            // un lecteur sur un DbCommand fermé dans la transaction la laisse ouverte
            DbDataReader lecteur = cnx.ExecuteQuery(cnx.CreateCommand("SELECT NOM FROM PERSONNE WHERE ID = 3"), transac);
            Assert.True(lecteur.Read());
            Assert.Equal("Petit", lecteur.GetString(0));
            lecteur.Close();
            transac.Commit();
            // All three rows match: row 1 was cleared in the transaction, rows 2 and 3 never had a
            // value, and the rolled-back update renamed none.
            Assert.Equal(3, cnx.LookUpNumeric(null, "SELECT COUNT(*) FROM PERSONNE WHERE MAJ IS NULL AND NOM <> 'Durand'"));
            Assert.Equal(3, cnx.LookUpNumeric("ID", "PERSONNE", "NOM = 'Petit' AND NE = " + cnx.SqlDate(Quand), null));
            Assert.Equal("Dupont", cnx.LookUpString("NOM", "PERSONNE", "ID = 1", null));
            Assert.Equal("Martin", cnx.LookUpString("SELECT NOM FROM PERSONNE WHERE ID = 2", "PERSONNE", null));
            Assert.Equal("2", cnx.LookUpString("SELECT ID FROM PERSONNE WHERE ID = 2", null));

            lecteur = cnx.ExecuteQuery("SELECT NOM FROM PERSONNE WHERE ID = 2", null);
            Assert.True(lecteur.Read());
            Assert.Equal("Martin", lecteur.GetString(0));
            lecteur.Close();
            Assert.True(cnx.OpenDataReader("SELECT NOM FROM PERSONNE WHERE ID = 3", out lecteur));
            Assert.True(lecteur.Read());
            Assert.Equal("Petit", lecteur.GetString(0));
            lecteur.Close();
            // Convert.ToInt64 keeps the check independent of the provider's integer type for
            // COUNT(*).
            Assert.Equal(3L, Convert.ToInt64(cnx.ExecuteScalar(cnx.CreateCommand("SELECT COUNT(*) FROM PERSONNE"))));

            // hors transaction, les deux formes sur un DbCommand lisent avec CommandBehavior.CloseConnection : Find (par ExecuteQuery(cmd)) rouvre
            lecteur = cnx.ExecuteQuery(cnx.CreateCommand("SELECT COUNT(*) FROM PERSONNE WHERE ID > 1"), null);
            Assert.True(lecteur.Read());
            Assert.Equal(2L, Convert.ToInt64(lecteur.GetValue(0)));
            lecteur.Close();
            Assert.Equal(ConnectionState.Closed, cnx.gynCnx.State);
            List<string> noms = cnx.Find(cnx.CreateCommand("SELECT NOM FROM PERSONNE ORDER BY ID"), r => r.GetString(0));
            Assert.Equal(new[] { "Dupont", "Martin", "Petit" }, noms);
            // la connexion refermée par le lecteur de Find, les recherches de schéma la rouvrent
            Assert.True(cnx.tableExists("PERSONNE", null));
            cnx.Close();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Jeux_d_enregistrements_mis_a_jour_par_l_adaptateur(string type)
        {
            Connexion cnx = BasePersonne(type, "rs");
            DbDataAdapter adaptateur;
            DataSet ds = new DataSet();
            // The adapter built from the query writes the edited row back, and Update returns the
            // number of rows written.
            Assert.True(cnx.OpenRecordSet(ds, null, "PERSONNE", "SELECT * FROM PERSONNE WHERE ID = 1", out adaptateur));
            ds.Tables["PERSONNE"].Rows[0]["NOM"] = "Durand";
            Assert.Equal(1, adaptateur.Update(ds, "PERSONNE"));
            Assert.Equal("Durand", Nom(cnx, 1));

            DataTable table = new DataTable();
            Assert.True(cnx.OpenRecordSet(table, "SELECT ID, NOM FROM PERSONNE WHERE ID = 2", out adaptateur));
            table.Rows[0]["NOM"] = "Bernard";
            table.Rows.Add(4, "Leroy");
            // One modified row and one added row make 2.
            Assert.Equal(2, adaptateur.Update(table));
            Assert.Equal("Bernard", Nom(cnx, 2));
            Assert.Equal("Leroy", Nom(cnx, 4));

            // AddNew : la clé vient du générateur GPERSONNE sous Firebird, de l'appelant sous MySQL
            DbTransaction transac = cnx.BeginTransaction();
            ds = new DataSet();
            // An aggregate query is not prepared, so the call returns false.
            Assert.False(cnx.PrepareRecordSet(ds, transac, "PERSONNE", "SELECT COUNT(*) FROM PERSONNE", out adaptateur));
            // ID = 0 matches no row, so the fill gives only the columns, ready for a new row.
            Assert.True(cnx.PrepareRecordSet(ds, transac, "PERSONNE", "SELECT * FROM PERSONNE WHERE ID = 0", out adaptateur));
            adaptateur.Fill(ds, "PERSONNE");
            int id = cnx.AddNew(adaptateur, "PERSONNE", transac, 11);
            Assert.Equal(11, id);
            DataRow ligne = ds.Tables["PERSONNE"].NewRow();
            ligne["ID"] = id;
            ligne["NOM"] = "Petit";
            ds.Tables["PERSONNE"].Rows.Add(ligne);
            Assert.Equal(1, adaptateur.Update(ds, "PERSONNE"));
            transac.Commit();
            Assert.Equal("Petit", Nom(cnx, id));
            cnx.Close();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Schema_tables_champs_et_index(string type)
        {
            Connexion cnx = BasePersonne(type, "schema");
            cnx.ExecuteNonQuery("CREATE INDEX IDX_PERSONNE_NOM ON PERSONNE (NOM)", null);
            Assert.True(cnx.tableExists("PERSONNE", null));
            Assert.False(cnx.tableExists("ABSENTE", null));
            Assert.True(cnx.fieldExists("PERSONNE", "NOM", null));
            Assert.False(cnx.fieldExists("PERSONNE", "PRENOM", null));
            // Firebird gives only "varying", without the length; MySQL gives the full column type.
            Assert.Equal(type == Serveurs.Firebird ? "varying" : "varchar(50)", cnx.fieldType("PERSONNE", "NOM", null));
            Assert.True(cnx.indexExists("PERSONNE", "IDX_PERSONNE_NOM", null));
            Assert.False(cnx.indexExists("PERSONNE", "IDX_ABSENT", null));
            // The fresh base holds only PERSONNE, so the list has exactly one name.
            Assert.Equal(new[] { "PERSONNE" }, cnx.tables());

            if (type == Serveurs.Firebird)
            {
                cnx.ExecuteNonQuery("ALTER TABLE PERSONNE ADD NOTE BLOB SUB_TYPE 0", null);
                cnx.ExecuteNonQuery("UPDATE PERSONNE SET NOTE = 'texte' WHERE ID = 1", null);
                // Sub-type 0 is binary and 1 is text. The stored value must survive the change.
                cnx.changeBLOBSubTypeToText("PERSONNE", "NOTE");
                Assert.Equal(1, cnx.LookUpNumeric(null, "SELECT F.RDB$FIELD_SUB_TYPE FROM RDB$RELATION_FIELDS R JOIN RDB$FIELDS F ON F.RDB$FIELD_NAME = R.RDB$FIELD_SOURCE"
                    + " WHERE R.RDB$RELATION_NAME = 'PERSONNE' AND R.RDB$FIELD_NAME = 'NOTE'"));
                Assert.Equal("texte", cnx.LookUpString("SELECT NOTE FROM PERSONNE WHERE ID = 1", null));
            }
            cnx.Close();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Erreurs_requete_fausse_et_mauvais_mot_de_passe(string type)
        {
            Connexion cnx = Serveurs.NouvelleBase(type, "gyn_cnx_err");
            // On a failing query LookUpNumeric returns 0 instead of throwing; ExecuteQuery returns
            // null and keeps the message in lastError.
            Assert.Equal(0, cnx.LookUpNumeric(null, "SELECT ID FROM ABSENTE"));
            Assert.Equal(0, cnx.LookUpNumeric("ID", "ABSENTE", "ID = 1", null));
            Assert.Null(cnx.ExecuteQuery("SELECT ID FROM ABSENTE", null));
            // The message is compared in lower case, since the table name can appear in either
            // case.
            Assert.Contains("absente", cnx.lastError.ToLower());
            // les autres lectures font connaître l'erreur au lieu de rendre une liste ou un texte vides
            Assert.ThrowsAny<DbException>(() => cnx.LookUpString("SELECT NOM FROM ABSENTE", null));
            Assert.ThrowsAny<DbException>(() => cnx.LookUpString("NOM", "ABSENTE", "ID = 1", null));
            Assert.Contains("absente", Assert.ThrowsAny<Exception>(() => cnx.Find(cnx.CreateCommand("SELECT ID FROM ABSENTE"), r => r.GetInt32(0))).Message.ToLower());
            Assert.ThrowsAny<DbException>(() => cnx.ExecuteNonQuery("DELETE FROM ABSENTE", null));
            cnx.Close();

            GynClient client = new GynClient();
            client.loadClientConfig(Serveurs.Ini(type, "gyn_cnx_err"));
            // This uses the right ini with a wrong password. Open must return false and leave a
            // message rather than throw.
            client.Password = "faux";
            Connexion refusee = new Connexion();
            refusee.DatabaseProvider = client.DatabaseProvider;
            refusee.connectionString = client.ConnectionString;
            Assert.False(refusee.Open());
            Assert.NotEqual("", refusee.lastError);
        }
    }
}
