/*
 * Maps one CON_TYPE_CONSULTATION row, holding a code_type_cons key, a code_groupe and a libelle,
 * onto public fields. The fields load from a DbDataReader or an XElement, following the same
 * static-name and pkid pattern as the other GynData table classes.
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
    public class CON_TYPE_CONSULTATION : GynData, IGynData {

        public int code_type_cons = 0;
        public int code_groupe = 0;
        public string libelle = String.Empty;

        // Constructeur(s)
        public CON_TYPE_CONSULTATION() : base(){}
        public CON_TYPE_CONSULTATION(int pkID) : base(pkID) { }
        public CON_TYPE_CONSULTATION(XElement item) : base(item) { }
        public CON_TYPE_CONSULTATION(Connexion pCnx) : base(pCnx) { }
        public CON_TYPE_CONSULTATION(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CON_TYPE_CONSULTATION(DbDataReader reader) : base(reader) { }
        public CON_TYPE_CONSULTATION(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public CON_TYPE_CONSULTATION(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        private static string _tableName = "CON_TYPE_CONSULTATION";
        /// <summary>
        /// Returned by keyName and matched by the pkid alias. Both must name the same column for
        /// key-based access to reach the right row.
        /// </summary>
        private static string _keyName = "code_type_cons";

        [XmlIgnore()]
        public override string tableName {
            get { return _tableName; }
        }

        [XmlIgnore()]
        public override string keyName {
            get { return _keyName; }
        }

        [XmlIgnore()]
        public override int pkid {
            get { return this.code_type_cons; }
            set { this.code_type_cons = value; }
        }

        public override string ToString() {
            return tableName;
        }

        /// <summary>
        /// Copies each of the three columns only when CanRead accepts it. Skipped columns keep
        /// their prior values, and the method always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {            
            if(GynDataUtil.CanRead(fields, reader, "code_type_cons"))
                this.code_type_cons = reader.GetInt32(reader.GetOrdinal("code_type_cons"));

            if(GynDataUtil.CanRead(fields, reader, "code_groupe"))
                this.code_groupe = reader.GetInt32(reader.GetOrdinal("code_groupe"));

            if(GynDataUtil.CanRead(fields, reader, "libelle"))
                this.libelle = reader.GetString(reader.GetOrdinal("libelle"));
            return true;
        }

        /// <summary>
        /// All three elements must exist, or reading Value throws. A non-numeric code_groupe
        /// becomes 0, and libelle takes the text as is.
        /// </summary>
        public override bool loadFromXML(XElement item) {
            Int32.TryParse(item.Element("code_type_cons").Value, out this.code_type_cons);
            Int32.TryParse(item.Element("code_groupe").Value, out this.code_groupe);
            this.libelle = item.Element("libelle").Value;
            return true;
        }
    }
}
