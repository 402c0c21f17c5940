/*
 * Maps one CON_SCRIPT row, keyed by code_script, onto public fields and loads them from a
 * DbDataReader or an XElement. The structure matches the other GynData table classes: static table
 * and key names, a pkid alias for the key, and constructors that only forward to the base class.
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
    public class CON_SCRIPT : GynData, IGynData {

        public int code_script = 0;
        public int code_type_cons = 0;
        public int type_element = 0;
        public int code_element = 0;
        public int ordre = 0;
        public string incidence = String.Empty;

        // Constructeur(s)
        public CON_SCRIPT() : base(){}
        public CON_SCRIPT(int pkID) : base(pkID) { }
        public CON_SCRIPT(XElement item) : base(item) { }
        public CON_SCRIPT(Connexion pCnx) : base(pCnx) { }
        public CON_SCRIPT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CON_SCRIPT(DbDataReader reader) : base(reader) { }
        public CON_SCRIPT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public CON_SCRIPT(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        private static string _tableName = "CON_SCRIPT";
        private static string _keyName = "code_script";

        [XmlIgnore()]
        public override string tableName {
            get { return _tableName; }
        }

        [XmlIgnore()]
        public override string keyName {
            get { return _keyName; }
        }

        /// <summary>
        /// Reads and writes code_script, so a key assigned through pkid appears in that field and
        /// in any XML or reader load.
        /// </summary>
        [XmlIgnore()]
        public override int pkid {
            get { return this.code_script; }
            set { this.code_script = value; }
        }

        public override string ToString() {
            return tableName;
        }

        /// <summary>
        /// A column that CanRead rejects is skipped, not treated as an error, so its field keeps
        /// its previous value. For example, a query that selects only code_script and ordre leaves
        /// incidence as String.Empty on a new object. Returns true in every case.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {            
            if(GynDataUtil.CanRead(fields, reader, "code_script"))
                this.code_script = reader.GetInt32(reader.GetOrdinal("code_script"));

            if(GynDataUtil.CanRead(fields, reader, "code_type_cons"))
                this.code_type_cons = reader.GetInt32(reader.GetOrdinal("code_type_cons"));

            if(GynDataUtil.CanRead(fields, reader, "type_element"))
                this.type_element = reader.GetInt32(reader.GetOrdinal("type_element"));

            if(GynDataUtil.CanRead(fields, reader, "code_element"))
                this.code_element = reader.GetInt32(reader.GetOrdinal("code_element"));

            if(GynDataUtil.CanRead(fields, reader, "ordre"))
                this.ordre = reader.GetInt32(reader.GetOrdinal("ordre"));

            if(GynDataUtil.CanRead(fields, reader, "incidence"))
                this.incidence = reader.GetString(reader.GetOrdinal("incidence"));
            return true;
        }

        /// <summary>
        /// Fields are assigned in element order. If a later element is missing, Value throws after
        /// the earlier fields have already been overwritten, leaving the object partly loaded.
        /// </summary>
        public override bool loadFromXML(XElement item) {
            Int32.TryParse(item.Element("code_script").Value, out this.code_script);
            Int32.TryParse(item.Element("code_type_cons").Value, out this.code_type_cons);
            Int32.TryParse(item.Element("type_element").Value, out this.type_element);
            Int32.TryParse(item.Element("code_element").Value, out this.code_element);
            Int32.TryParse(item.Element("ordre").Value, out this.ordre);
            // Copied as the element's raw text with no parsing. An empty element yields an empty
            // string.
            this.incidence = item.Element("incidence").Value;
            return true;
        }
    }
}
