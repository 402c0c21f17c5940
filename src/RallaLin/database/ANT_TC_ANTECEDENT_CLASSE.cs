/*
 * Maps rows of the ANT_TC_ANTECEDENT_CLASSE table, each pairing a code_antecedent with a
 * code_classe under its own integer key, code_tc. Those two field names match the key columns of
 * ANT_ANTECEDENT and ANT_CLASSE. Constructors pass their arguments to GynData, and the two
 * overrides fill the three integers from a database row or an XML element.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_TC_ANTECEDENT_CLASSE : GynData, IGynData
    {
        private static String _tableName = "ANT_TC_ANTECEDENT_CLASSE"; 
        private static String _keyName = "code_tc";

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
            // Backed by code_tc, not by either of the paired codes.
            get { return code_tc; }
            set { this.code_tc = value; }
        }

        public override string ToString()
        {
            // Returns the table name, so the paired codes do not appear in ToString.
            return tableName;
        }
        
        public int    code_tc          = 0;
        public int    code_antecedent  = 0;
        public int    code_classe      = 0;

        public ANT_TC_ANTECEDENT_CLASSE() : base() { }

        public ANT_TC_ANTECEDENT_CLASSE(int pkID) : base(pkID) { }

        public ANT_TC_ANTECEDENT_CLASSE(XElement item) : base(item) { }

        public ANT_TC_ANTECEDENT_CLASSE(Connexion pCnx) : base(pCnx) { }

        public ANT_TC_ANTECEDENT_CLASSE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_TC_ANTECEDENT_CLASSE(DbDataReader reader) : base(reader) { }

        public ANT_TC_ANTECEDENT_CLASSE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_TC_ANTECEDENT_CLASSE(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // A column that GynDataUtil.CanRead rejects leaves its field unchanged, so on a fresh
            // object it stays 0.
            if(GynDataUtil.CanRead(fields, reader, "code_tc"))
                this.code_tc = reader.GetInt32(reader.GetOrdinal("code_tc"));

            if(GynDataUtil.CanRead(fields, reader, "code_antecedent"))
                this.code_antecedent = reader.GetInt32(reader.GetOrdinal("code_antecedent"));
            if(GynDataUtil.CanRead(fields, reader, "code_classe"))
                this.code_classe = reader.GetInt32(reader.GetOrdinal("code_classe"));

            // Always true in this override.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // All three elements must exist, because Value is read without a null check and a
            // missing one throws NullReferenceException. Integer text that fails to parse is
            // stored as 0, so "7" gives 7 but "seven" gives 0.
            int.TryParse(item.Element("code_tc").Value, out this.code_tc);
            int.TryParse(item.Element("code_antecedent").Value, out this.code_antecedent);
            int.TryParse(item.Element("code_classe").Value, out this.code_classe);

            return true;
        }
    }


}
