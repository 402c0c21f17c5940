/*
 * Maps one row of the CON_CONSULTATION table onto public fields and fills them either from a
 * database reader or from an XML element. The table and key names sit in static fields exposed
 * through the overridden tableName and keyName, and pkid reads and writes code_consultation, so
 * code that works through GynData can address the record by key without knowing this type. Each
 * constructor only forwards its arguments to the matching GynData constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.SQLite;
using System.Data.Common;
using RallaLin.database;

namespace RallaLin.database {
    public class CON_CONSULTATION : GynData, IGynData {

        public int code_consultation = 0;
        public int code_patient = 0;
        public int code_medecin = 0;
        /// <summary>
        /// Has no initializer, so until a load sets it, it holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime date_creation;
        public string donnees = String.Empty;
        public int type_consultation = 0;

        // Constructeur(s)
        public CON_CONSULTATION() : base(){}
        public CON_CONSULTATION(int pkID) : base(pkID) { }
        public CON_CONSULTATION(XElement item) : base(item) { }
        public CON_CONSULTATION(Connexion pCnx) : base(pCnx) { }
        public CON_CONSULTATION(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CON_CONSULTATION(DbDataReader reader) : base(reader) { }
        public CON_CONSULTATION(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public CON_CONSULTATION(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        private static string _tableName = "CON_CONSULTATION";
        private static string _keyName = "code_consultation";

        [XmlIgnore()]
        public override string tableName {
            get { return _tableName; }
        }

        [XmlIgnore()]
        public override string keyName {
            get { return _keyName; }
        }

        /// <summary>
        /// Aliases code_consultation, so setting pkid changes exactly the field that loadFromReader
        /// and loadFromXML fill.
        /// </summary>
        [XmlIgnore()]
        public override int pkid {
            get { return this.code_consultation; }
            set { this.code_consultation = value; }
        }

        public override string ToString() {
            return tableName;
        }

        /// <summary>
        /// Each column is copied only when GynDataUtil.CanRead accepts it for this reader and field
        /// map, so a query that selects only some columns leaves the other fields at their earlier
        /// values. The method returns true whether or not any column was read.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {            
            if(GynDataUtil.CanRead(fields, reader, "code_consultation"))
                this.code_consultation = reader.GetInt32(reader.GetOrdinal("code_consultation"));

            if(GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));

            if(GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));

            if(GynDataUtil.CanRead(fields, reader, "date_creation"))
                this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));

            if(GynDataUtil.CanRead(fields, reader, "donnees"))
                this.donnees = reader.GetString(reader.GetOrdinal("donnees"));

            if(GynDataUtil.CanRead(fields, reader, "type_consultation"))
                this.type_consultation = reader.GetInt32(reader.GetOrdinal("type_consultation"));
            return true;
        }

        /// <summary>
        /// Each named child element must exist, because Element returns null for a missing one and
        /// reading Value then throws. A value that fails to parse leaves the field at 0 or
        /// DateTime.MinValue, since TryParse writes the default to its out argument; a code_patient
        /// of "12a" gives 0. Always returns true.
        /// </summary>
        public override bool loadFromXML(XElement item) {
            Int32.TryParse(item.Element("code_consultation").Value, out this.code_consultation);
            Int32.TryParse(item.Element("code_patient").Value, out this.code_patient);
            Int32.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            DateTime.TryParse(item.Element("date_creation").Value, out this.date_creation);
            this.donnees = item.Element("donnees").Value;
            Int32.TryParse(item.Element("type_consultation").Value, out this.type_consultation);
            return true;
        }
    }
}
