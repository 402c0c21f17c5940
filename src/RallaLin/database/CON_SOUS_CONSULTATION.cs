/*
 * Maps one CON_SOUS_CONSULTATION row onto public fields and fills them from a DbDataReader or an
 * XElement. Beside its own key, code_ligne, each row carries a code_consultation value, plus
 * ordering and level columns (no_ordre, niveau). The GynData pattern applies: static table and key
 * names, a pkid alias, and constructors that only forward to the base class.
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
    public class CON_SOUS_CONSULTATION : GynData, IGynData {

        public int code_ligne = 0;
        public int code_consultation = 0;
        public int niveau = 0;
        public int genre = 0;
        public string donnees = String.Empty;
        public int code_donnee = 0;
        public int no_ordre = 0;

        // Constructeur(s)
        public CON_SOUS_CONSULTATION() : base(){}
        public CON_SOUS_CONSULTATION(int pkID) : base(pkID) { }
        public CON_SOUS_CONSULTATION(XElement item) : base(item) { }
        public CON_SOUS_CONSULTATION(Connexion pCnx) : base(pCnx) { }
        public CON_SOUS_CONSULTATION(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CON_SOUS_CONSULTATION(DbDataReader reader) : base(reader) { }
        public CON_SOUS_CONSULTATION(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public CON_SOUS_CONSULTATION(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        private static string _tableName = "CON_SOUS_CONSULTATION";
        /// <summary>
        /// The key is code_ligne, not code_consultation. Here code_consultation is an ordinary
        /// column, so pkid and any lookup through keyName use code_ligne.
        /// </summary>
        private static string _keyName = "code_ligne";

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
            get { return this.code_ligne; }
            set { this.code_ligne = value; }
        }

        public override string ToString() {
            return tableName;
        }

        /// <summary>
        /// Columns are copied one by one only where CanRead accepts them. Any that are skipped keep
        /// their earlier values, and the method always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {            
            if(GynDataUtil.CanRead(fields, reader, "code_ligne"))
                this.code_ligne = reader.GetInt32(reader.GetOrdinal("code_ligne"));

            if(GynDataUtil.CanRead(fields, reader, "code_consultation"))
                this.code_consultation = reader.GetInt32(reader.GetOrdinal("code_consultation"));

            if(GynDataUtil.CanRead(fields, reader, "niveau"))
                this.niveau = reader.GetInt32(reader.GetOrdinal("niveau"));

            if(GynDataUtil.CanRead(fields, reader, "genre"))
                this.genre = reader.GetInt32(reader.GetOrdinal("genre"));

            if(GynDataUtil.CanRead(fields, reader, "donnees"))
                this.donnees = reader.GetString(reader.GetOrdinal("donnees"));

            if(GynDataUtil.CanRead(fields, reader, "code_donnee"))
                this.code_donnee = reader.GetInt32(reader.GetOrdinal("code_donnee"));

            if(GynDataUtil.CanRead(fields, reader, "no_ordre"))
                this.no_ordre = reader.GetInt32(reader.GetOrdinal("no_ordre"));
            return true;
        }

        /// <summary>
        /// Each of the seven child elements must be present, or reading Value on the null result
        /// throws. Numbers that do not parse become 0.
        /// </summary>
        public override bool loadFromXML(XElement item) {
            Int32.TryParse(item.Element("code_ligne").Value, out this.code_ligne);
            Int32.TryParse(item.Element("code_consultation").Value, out this.code_consultation);
            Int32.TryParse(item.Element("niveau").Value, out this.niveau);
            Int32.TryParse(item.Element("genre").Value, out this.genre);
            // XElement.Value joins all descendant text, so markup nested inside donnees is
            // flattened to its text and the tags are lost.
            this.donnees = item.Element("donnees").Value;
            Int32.TryParse(item.Element("code_donnee").Value, out this.code_donnee);
            Int32.TryParse(item.Element("no_ordre").Value, out this.no_ordre);
            return true;
        }
    }
}
