/*
 * Maps a two-column row of the ANT_ANTECEDENT table, an integer code_antecedent key and a libelle
 * string, onto public fields. Constructors forward to GynData, and the overrides fill the fields
 * from a DbDataReader row or an XML element. tableName, keyName and pkid expose the table and its
 * key to shared GynData code.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_ANTECEDENT : GynData, IGynData
    {
        private static String _tableName = "ANT_ANTECEDENT"; 
        private static String _keyName = "code_antecedent";

        [XmlIgnore]
        public override String tableName
        {
            get { return _tableName; }
        }

        [XmlIgnore]
        public override String keyName
        {
            get { return _keyName; }
        }

        [XmlIgnore]
        public override int pkid
        {
            // The getter and setter both go through code_antecedent, the column that keyName
            // names.
            get { return code_antecedent; }
            set { this.code_antecedent = value; }
        }

        public override string ToString()
        {
            // Returns the table name rather than libelle, so ToString does not tell instances
            // apart.
            return tableName;
        }

        public int    code_antecedent  = 0;
        public string libelle          = String.Empty;

        public ANT_ANTECEDENT() : base() { }

        public ANT_ANTECEDENT(int pkID) : base(pkID) { }

        public ANT_ANTECEDENT(XElement item) : base(item) { }

        public ANT_ANTECEDENT(Connexion pCnx) : base(pCnx) { }

        public ANT_ANTECEDENT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_ANTECEDENT(DbDataReader reader) : base(reader) { }

        public ANT_ANTECEDENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_ANTECEDENT(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // A column that GynDataUtil.CanRead rejects leaves its field unchanged, so libelle
            // stays String.Empty on a fresh object when only the key is read.
            if(GynDataUtil.CanRead(fields, reader, "code_antecedent"))
                this.code_antecedent = reader.GetInt32(reader.GetOrdinal("code_antecedent"));

            if(GynDataUtil.CanRead(fields, reader, "libelle"))
                this.libelle = reader.GetString(reader.GetOrdinal("libelle"));

            // Always true in this override.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // Both elements are required, because Value on a missing element throws
            // NullReferenceException. Key text that does not parse as an integer is stored as 0,
            // so "x1" gives 0.
            int.TryParse(item.Element("code_antecedent").Value, out this.code_antecedent);
            this.libelle = item.Element("libelle").Value;

            return true;
        }
    }


}
