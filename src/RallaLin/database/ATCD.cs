/*
 * Static query helpers that load antecedent-related rows through the gyn connection into lists of
 * entity objects. Each method follows the same path: it creates a command from cnx.Factory,
 * attaches it to cnx.gynCnx, and binds any parameters made by cnx.CreateParameter. It then runs
 * ExecuteReader and turns each row into an object bound to cnx before adding it to the list. The
 * connection is neither opened nor closed here, so callers must pass a usable one; a query with no
 * rows gives an empty list, not null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;

namespace RallaLin.database
{
    public static class ATCD
    {
        /// <summary>
        /// Returns every ANT_COMMENTAIRE_PATIENT row of one patient, each filled through
        /// loadFromReader(reader), in the order the reader yields them.
        /// </summary>
        public static List<ANT_COMMENTAIRE_PATIENT> atcdForPatient(Connexion cnx, int code_patient)
        {
            List<ANT_COMMENTAIRE_PATIENT> list = new List<ANT_COMMENTAIRE_PATIENT>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ant_commentaire_patient where code_patient = @code_patient";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_patient", code_patient) });
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ANT_COMMENTAIRE_PATIENT item = new ANT_COMMENTAIRE_PATIENT(cnx);
                    item.loadFromReader(reader);
                    list.Add(item);
                }
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Same pattern as atcdForPatient, applied to the ANT_ALLERGIE table.
        /// </summary>
        public static List<ANT_ALLERGIE> allergieForPatient(Connexion cnx, int code_patient)
        {
            List<ANT_ALLERGIE> list = new List<ANT_ALLERGIE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ANT_ALLERGIE where code_patient = @code_patient";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_patient", code_patient) });
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ANT_ALLERGIE item = new ANT_ALLERGIE(cnx);
                    item.loadFromReader(reader);
                    list.Add(item);
                }
                reader.Close();
            }

            return list;
        }

        /// <summary>
        /// Loads the whole ANT_ITEM table, with no filter and no ordering.
        /// </summary>
        public static List<ANT_ITEM> items(Connexion cnx)
        {
            List<ANT_ITEM> items = new List<ANT_ITEM>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select  * from ANT_ITEM";
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ANT_ITEM item = new ANT_ITEM(cnx);
                    item.loadFromReader(reader);
                    items.Add(item);
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Label search: spaces become wildcards and the text is wrapped in %. For example,
        /// "tension art" becomes "%tension%art%" and matches labels containing "tension" followed
        /// later by "art". UPPER on both sides makes the match case-insensitive. An empty string
        /// gives "%%", which matches any non-null label; a null libelle throws at Replace.
        /// </summary>
        public static List<ANT_ITEM> itemsbylib(Connexion cnx, string libelle)
        {
            List<ANT_ITEM> items = new List<ANT_ITEM>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select  * from ANT_ITEM where UPPER(libelle) like UPPER(@libelle)";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("libelle", "%" + libelle.Replace(" ", "%") + "%") });
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ANT_ITEM item = new ANT_ITEM(cnx);
                    item.loadFromReader(reader);
                    items.Add(item);
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Items of one category; the code is bound in the string form it is given.
        /// </summary>
        public static List<ANT_ITEM> itemsbyCateg(Connexion cnx, string code_categorie)
        {
            List<ANT_ITEM> items = new List<ANT_ITEM>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select  * from ANT_ITEM where code_categorie = @code_categorie";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_categorie", code_categorie) });
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ANT_ITEM item = new ANT_ITEM(cnx);
                    item.loadFromReader(reader);
                    items.Add(item);
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Combines the category filter with the label search of itemsbylib using AND, and builds
        /// the wildcard pattern the same way.
        /// </summary>
        public static List<ANT_ITEM> itemsbyCategbylib(Connexion cnx, string code_categorie, string libelle)
        {
            List<ANT_ITEM> items = new List<ANT_ITEM>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ANT_ITEM where code_categorie = @code_categorie and UPPER(libelle) like UPPER(@libelle)";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_categorie", code_categorie), cnx.CreateParameter("libelle", "%" + libelle.Replace(" ", "%") + "%") });
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ANT_ITEM item = new ANT_ITEM(cnx);
                    item.loadFromReader(reader);
                    items.Add(item);
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Categories whose codes_medecins contains the doctor id between commas. For 12 the
        /// pattern is '%,12,%', which matches ",3,12," but not "12,3" or ",112,". The id is
        /// concatenated into the SQL text rather than bound, and results are sorted by
        /// code_categorie. Each row is loaded by the ANT_CATEGORIE(cnx, reader) constructor instead
        /// of an explicit loadFromReader call.
        /// </summary>
        public static List<ANT_CATEGORIE> CategsForUser(Connexion cnx, int code_medecin)
        {
            List<ANT_CATEGORIE> categs = new List<ANT_CATEGORIE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ANT_CATEGORIE where  codes_medecins like '%," + code_medecin.ToString() + ",%' order by code_categorie";
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    categs.Add(new ANT_CATEGORIE(cnx, reader));
                }
                reader.Close();
            }
            return categs;
        }
        /// <summary>
        /// All categories sorted by label, each built through the same constructor as in
        /// CategsForUser.
        /// </summary>
        public static List<ANT_CATEGORIE> Categories(Connexion cnx)
        {
            List<ANT_CATEGORIE> categs = new List<ANT_CATEGORIE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ANT_CATEGORIE order by Libelle";
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    categs.Add(new ANT_CATEGORIE(cnx, reader));
                }
                reader.Close();
            }
            return categs;
        }
    }
}
