/*
 * Maps one row of ORD_ORDONNANCE to an object with these fields: key, patient and doctor codes, a
 * creation date, a donnees text, a type code, and two integers, poids and taille. As in the other
 * table classes, overridden properties give GynData the table name, key column and key value.
 * Loaders fill the fields from a reader row, column by column through GynDataUtil.CanRead, or from
 * XML. Its XML loader differs in tolerating missing elements, so a partial element updates only
 * the fields it carries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class ORD_ORDONNANCE : GynData, IGynData
    {
        private static string _tableName = "ORD_ORDONNANCE";
        private static string _keyName = "code_ordonnance";

        public int code_ordonnance = 0;
        public int code_patient = 0;
        public int code_medecin = 0;
        /// <summary>
        /// Has no initializer, so a new instance holds DateTime.MinValue until a loader sets it.
        /// </summary>
        public DateTime date_creation;
        public string donnees = string.Empty;
        public int code_ordo_type = 0;
        public int poids = 0;
        public int taille = 0;

        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        [XmlIgnore]
        public override string keyName
        {
            get
            {
                return _keyName;
            }
        }

        /// <summary>
        /// Maps the key onto code_ordonnance in both directions.
        /// </summary>
        [XmlIgnore]
        public override int pkid
        {
            get
            {
                return this.code_ordonnance;
            }
            set
            {
                this.code_ordonnance = value;
            }
        }

        public override string ToString()
        {
            return this.tableName;
        }

        public ORD_ORDONNANCE() : base() { }

        public ORD_ORDONNANCE(int pkID) : base(pkID) { }

        public ORD_ORDONNANCE(XElement item)
            : base(item)
        {
        }

        public ORD_ORDONNANCE(Connexion pCnx)
            : base(pCnx)
        {
        }

        public ORD_ORDONNANCE(Connexion pCnx, int pkID)
            : base(pCnx, pkID)
        {
        }

        public ORD_ORDONNANCE(DbDataReader reader)
            : base(reader)
        {
        }

        public ORD_ORDONNANCE(Connexion pCnx, DbDataReader reader)
            : base(pCnx, reader)
        {
        }

        /// <summary>
        /// Passes the connection, reader and field dictionary on to the base constructor.
        /// </summary>
        public ORD_ORDONNANCE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields)
            : base(pCnx, reader, fields)
        {
        }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int>fields)
        {
            // Each column is read only when CanRead allows it. date_creation uses GetDateTime,
            // donnees uses GetString and the rest use GetInt32, so the column types must match.
            // Always returns true.
            if (GynDataUtil.CanRead(fields, reader, "code_ordonnance")) this.code_ordonnance = reader.GetInt32(reader.GetOrdinal("code_ordonnance"));
            if (GynDataUtil.CanRead(fields, reader, "code_patient")) this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "date_creation")) this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if (GynDataUtil.CanRead(fields, reader, "donnees")) this.donnees = reader.GetString(reader.GetOrdinal("donnees"));
            if (GynDataUtil.CanRead(fields, reader, "code_ordo_type")) this.code_ordo_type = reader.GetInt32(reader.GetOrdinal("code_ordo_type"));
            if (GynDataUtil.CanRead(fields, reader, "poids")) this.poids = reader.GetInt32(reader.GetOrdinal("poids"));
            if (GynDataUtil.CanRead(fields, reader, "taille")) this.taille = reader.GetInt32(reader.GetOrdinal("taille"));
            return true;
        }

        public override bool loadFromXML(XElement item)
        {
            // Each element is checked for null first, so a missing element leaves its field
            // untouched. A present but unparsable value still overwrites the field: TryParse
            // stores 0 for the ints and DateTime.MinValue for date_creation. For example, "abc" in
            // date_creation resets the date to DateTime.MinValue.
            if (item.Element("code_ordonnance") != null) Int32.TryParse(item.Element("code_ordonnance").Value, out this.code_ordonnance);
            if (item.Element("code_patient") != null) Int32.TryParse(item.Element("code_patient").Value, out this.code_patient);
            if (item.Element("code_medecin") != null) Int32.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            if (item.Element("date_creation") != null) DateTime.TryParse(item.Element("date_creation").Value, out this.date_creation);
            if (item.Element("donnees") != null) this.donnees = item.Element("donnees").Value;
            if (item.Element("code_ordo_type") != null) Int32.TryParse(item.Element("code_ordo_type").Value, out this.code_ordo_type);
            if (item.Element("poids") != null) Int32.TryParse(item.Element("poids").Value, out this.poids);
            if (item.Element("taille") != null) Int32.TryParse(item.Element("taille").Value, out this.taille);
            return true;
        }
    }
}
