/*
 * Defines PAR_ORDO_FREQUENCE, a GynData row class, and the static ORDO helpers that run queries on
 * cnx.gynCnx and turn each result row into an object. Each helper follows one shape: create a
 * command from cnx.Factory, bind any parameters through cnx.CreateParameter, execute a reader, and
 * build the fields map once with GynDataUtil.fieldsList. It then constructs one object per row
 * with that shared map. The using blocks dispose the command and reader, and an empty result gives
 * an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    #region PAR_ORDO_FREQUENCE
    /// <summary>
    /// One PAR_ORDO_FREQUENCE row, keyed by code_frequence; unlike the CCAM classes, ToString
    /// returns libelle.
    /// </summary>
    public class PAR_ORDO_FREQUENCE : GynData, IGynData
    {
        private static string _tableName = "PAR_ORDO_FREQUENCE";
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        private static string _keyName = "code_frequence";
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }

        [XmlIgnore]
        public override int pkid { get { return code_frequence; } set { code_frequence = value; } }

        #region Attributes
        public int code_frequence = 0;
        public string libelle = string.Empty;
        /// <summary>
        /// codes_moments and quantites_moments are plain strings here; nothing in this class splits
        /// or checks them.
        /// </summary>
        public string codes_moments = string.Empty;
        public string quantites_moments = string.Empty;
        /// <summary>
        /// decimal, so fractional amounts survive; XML text is parsed with the current culture, so
        /// the expected decimal separator depends on the machine's settings.
        /// </summary>
        public decimal quantite = 0;
        public int ordre = 0;
        #endregion

        #region Constructor
        public PAR_ORDO_FREQUENCE() { }
        public PAR_ORDO_FREQUENCE(int pkID) : base(pkID) { }
        public PAR_ORDO_FREQUENCE(XElement item) : base(item) { }
        public PAR_ORDO_FREQUENCE(Connexion pCnx) : base(pCnx) { }
        public PAR_ORDO_FREQUENCE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public PAR_ORDO_FREQUENCE(DbDataReader reader) : base(reader) { }
        /// <summary>
        /// These two overloads take a reader alongside the Connexion; ORDO.frequences uses the
        /// three-argument one, so the fields map is built once per result set instead of once per
        /// row.
        /// </summary>
        public PAR_ORDO_FREQUENCE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public PAR_ORDO_FREQUENCE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// Same guarded pattern as the CCAM loaders: each accepted column overwrites its field, a
        /// rejected one keeps its current value, and the result is always true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_frequence")) code_frequence = reader.GetInt32(reader.GetOrdinal("code_frequence"));
            if (GynDataUtil.CanRead(fields, reader, "libelle")) libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if (GynDataUtil.CanRead(fields, reader, "codes_moments")) codes_moments = reader.GetString(reader.GetOrdinal("codes_moments"));
            if (GynDataUtil.CanRead(fields, reader, "quantites_moments")) quantites_moments = reader.GetString(reader.GetOrdinal("quantites_moments"));
            if (GynDataUtil.CanRead(fields, reader, "quantite")) quantite = reader.GetDecimal(reader.GetOrdinal("quantite"));
            if (GynDataUtil.CanRead(fields, reader, "ordre")) ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
            return true;
        }

        /// <summary>
        /// All six child elements must exist; bad numeric text gives 0 for code_frequence, quantite
        /// or ordre.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_frequence").Value, out code_frequence);
            libelle = item.Element("libelle").Value;
            codes_moments = item.Element("codes_moments").Value;
            quantites_moments = item.Element("quantites_moments").Value;
            decimal.TryParse(item.Element("quantite").Value, out quantite);
            int.TryParse(item.Element("ordre").Value, out ordre);
            return true;
        }

        /// <summary>
        /// Lists that show objects through ToString therefore display the label instead of the
        /// table name.
        /// </summary>
        public override string ToString()
        {
            return libelle;
        }
    }
    #endregion

    public static class ORDO
    {
        /// <summary>
        /// Returns every ORD_ORDONNANCE row of one patient in ascending code_ordonnance order, each
        /// built with the full column set because of select *.
        /// </summary>
        public static List<ORD_ORDONNANCE> OrdoForPatient(Connexion cnx, int code_patient)
        {
            List<ORD_ORDONNANCE> items = new List<ORD_ORDONNANCE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ORD_ORDONNANCE where code_patient = @code_patient order by code_ordonnance";
            // Bound as a parameter instead of being concatenated, so the query text stays constant
            // and the int reaches the provider typed.
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_patient", code_patient) });

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                // Built once before the loop and shared by every row, since the column set is
                // fixed for the whole reader.
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_ORDONNANCE(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Returns at most one prescription: the one with the highest code_ordonnance whose poids
        /// is non-null and non-zero. For codes 3 (poids 0), 5 (poids 62) and 7 (poids null), only 5
        /// passes the filter, so the list holds that single row. The reader has only
        /// code_ordonnance and poids, so the fields map lists just those two.
        /// </summary>
        public static List<ORD_ORDONNANCE> OrdoMaxPoidsForPatient(Connexion cnx, int code_patient)
        {
            List<ORD_ORDONNANCE> items = new List<ORD_ORDONNANCE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select code_ordonnance, poids from ORD_ORDONNANCE where code_patient = @code_patient and poids is not null and poids<>0 order by code_ordonnance desc";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_patient", code_patient) });

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_ORDONNANCE(cnx, reader, fields));
                    // Stops after the first row; with descending order that is the highest
                    // qualifying code_ordonnance, so the list holds zero or one item.
                    break;
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Same as OrdoMaxPoidsForPatient but filters on taille and selects only code_ordonnance
        /// and taille, again keeping just the highest qualifying code_ordonnance.
        /// </summary>
        public static List<ORD_ORDONNANCE> OrdoMaxTailleForPatient(Connexion cnx, int code_patient)
        {
            List<ORD_ORDONNANCE> items = new List<ORD_ORDONNANCE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select code_ordonnance, taille from ORD_ORDONNANCE where code_patient = @code_patient and taille is not null and taille <>0  order by code_ordonnance desc";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_patient", code_patient) });

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_ORDONNANCE(cnx, reader, fields));
                    break;
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Returns the lines of one prescription ordered by NO_ORDRE, keeping only those whose
        /// DATE_ARRET_TRT equals the literal in the query or is NULL, so both forms of an unset
        /// value pass.
        /// </summary>
        public static List<ORD_SOUS_ORDONNANCE> lignesForOrdo(Connexion cnx, int code_ordo)
        {
            List<ORD_SOUS_ORDONNANCE> items = new List<ORD_SOUS_ORDONNANCE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ORD_SOUS_ORDONNANCE where code_ordonnance = @code_ordonnance and (DATE_ARRET_TRT = '01/01/0001'  OR DATE_ARRET_TRT IS NULL) order by NO_ORDRE";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_ordonnance", code_ordo) });

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_SOUS_ORDONNANCE(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Runs the caller's SQL verbatim with no parameters, so any values must already be in the
        /// text; each row must carry columns that ORD_SOUS_ORDONNANCE can load, and absent ones are
        /// left to the guarded loader.
        /// </summary>
        public static List<ORD_SOUS_ORDONNANCE> lignesForCriteria(Connexion cnx, string sql)
        {
            List<ORD_SOUS_ORDONNANCE> items = new List<ORD_SOUS_ORDONNANCE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = sql;

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_SOUS_ORDONNANCE(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Returns the ORD_LIGNE_MOMENT_PRISE rows of one prescription ordered by num_ordre.
        /// </summary>
        public static List<ORD_LIGNE_MOMENT_PRISE> prisesForOrdo(Connexion cnx, int code_ordonnance)
        {
            List<ORD_LIGNE_MOMENT_PRISE> items = new List<ORD_LIGNE_MOMENT_PRISE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;
            command.CommandText = "select * from ORD_LIGNE_MOMENT_PRISE where code_ordonnance = @code_ordonnance order by num_ordre";
            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_ordonnance", code_ordonnance) });

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_LIGNE_MOMENT_PRISE(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Returns a patient's lines whose computed end has not yet passed and whose DATE_ARRET_TRT
        /// is the literal or NULL. For example, a line started 10 days ago with Duree 2 and
        /// UNITE_DUREE 'W' ends 14 days after its start, 4 days from now, so it is kept. With Duree
        /// 1 it would have ended 3 days ago and be dropped.
        /// </summary>
        public static List<ORD_SOUS_ORDONNANCE> lignesEnCours(Connexion cnx, int code_patient)
        {
            List<ORD_SOUS_ORDONNANCE> items = new List<ORD_SOUS_ORDONNANCE>();
            DbCommand command = cnx.Factory.CreateCommand();
            command.Connection = cnx.gynCnx;

            // The CASE has no ELSE, so a UNITE_DUREE other than D, W or M gives NULL, the
            // comparison with current_date is not true, and the row is excluded; a NULL Duree or
            // date_debut_trt is excluded the same way.
            command.CommandText = "  select * from ORD_SOUS_ORDONNANCE"
                + "  where"

                + "  (case UNITE_DUREE "
                + "       when 'D' then DATEADD (day , Duree, date_debut_trt) "
                + "       when 'W' then DATEADD (day , 7 * Duree,  date_debut_trt) "
                + "       when 'M' then DATEADD (month , Duree,  date_debut_trt) "
                + "   END) >= current_date "
                + "  and code_ordonnance in (select code_ordonnance from ORD_ORDONNANCE where code_patient = @code_patient) "
                + "  and (DATE_ARRET_TRT='01/01/0001' OR DATE_ARRET_TRT IS NULL) "
                + "  order by ORD_SOUS_ORDONNANCE.code_sous_ordonnance, ORD_SOUS_ORDONNANCE.no_ordre";

            command.Parameters.AddRange(new DbParameter[] { cnx.CreateParameter("code_patient", code_patient) });

            using (command)
            using (DbDataReader reader = command.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                while (reader.Read())
                {
                    items.Add(new ORD_SOUS_ORDONNANCE(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Loads every frequency, sorted by ordre and then libelle, so rows with equal ordre appear
        /// alphabetically.
        /// </summary>
        public static List<PAR_ORDO_FREQUENCE> frequences(Connexion cnx)
        {
            List<PAR_ORDO_FREQUENCE> items = new List<PAR_ORDO_FREQUENCE>();
            DbCommand cmd = cnx.Factory.CreateCommand();
            cmd.Connection = cnx.gynCnx;
            cmd.CommandText = "SELECT * FROM PAR_ORDO_FREQUENCE ORDER BY ordre, libelle";

            using (cmd)
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);

                while (reader.Read())
                {
                    items.Add(new PAR_ORDO_FREQUENCE(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

        /// <summary>
        /// Loads every PAR_ORDO_MOMENT row sorted by HEURE and then LIBELLE, building each object
        /// with the shared fields map.
        /// </summary>
        public static List<PAR_ORDO_MOMENT> moments(Connexion cnx)
        {
            List<PAR_ORDO_MOMENT> items = new List<PAR_ORDO_MOMENT>();
            DbCommand cmd = cnx.Factory.CreateCommand();
            cmd.Connection = cnx.gynCnx;
            cmd.CommandText = "SELECT * FROM PAR_ORDO_MOMENT order by HEURE, LIBELLE";

            using (cmd)
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);

                while (reader.Read())
                {
                    items.Add(new PAR_ORDO_MOMENT(cnx, reader, fields));
                }
                reader.Close();
            }
            return items;
        }

    }
}
