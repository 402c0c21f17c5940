/*
 * Maps rows of the ANT_ANTECEDENT_PATIENT table, keyed by code_antecedent_patient. Each row holds
 * integer codes for a patient, an antecedent and a medecin, plus two dates and a type_precision
 * value. The code_antecedent field has the same name as ANT_ANTECEDENT's key column. Constructors
 * hand their arguments to GynData, and the reader and XML overrides copy the same seven values
 * under the same names.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_ANTECEDENT_PATIENT : GynData, IGynData
    {
        private static String _tableName = "ANT_ANTECEDENT_PATIENT"; 
        private static String _keyName = "code_antecedent_patient";
        
        /// <summary>
        /// These default to DateTime.MinValue until a load sets them.
        /// </summary>
        public DateTime date_creation;
        public DateTime date_antecedent;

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
            // Reads and writes code_antecedent_patient, which is a separate field from
            // code_antecedent.
            get { return code_antecedent_patient; }
            set { this.code_antecedent_patient = value; }
        }

        public override string ToString()
        {
            // Returns the table name, so none of the codes or dates appear in the text.
            return tableName;
        }
        
        public int    code_antecedent_patient = 0;
        public int    code_patient            = 0;
        public int    code_antecedent         = 0;
        public int    code_medecin            = 0;
        public int    type_precision          = 0;

        public ANT_ANTECEDENT_PATIENT() : base() { }

        public ANT_ANTECEDENT_PATIENT(int pkID) : base(pkID) { }

        public ANT_ANTECEDENT_PATIENT(XElement item) : base(item) { }

        public ANT_ANTECEDENT_PATIENT(Connexion pCnx) : base(pCnx) { }

        public ANT_ANTECEDENT_PATIENT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_ANTECEDENT_PATIENT(DbDataReader reader) : base(reader) { }

        public ANT_ANTECEDENT_PATIENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_ANTECEDENT_PATIENT(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // Columns are copied one at a time, each only when GynDataUtil.CanRead accepts it. A
            // rejected column leaves its field as it was, so a row read without some columns
            // yields a partly filled object.
            if(GynDataUtil.CanRead(fields, reader, "code_antecedent_patient"))
                this.code_antecedent_patient = reader.GetInt32(reader.GetOrdinal("code_antecedent_patient"));

            if(GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if(GynDataUtil.CanRead(fields, reader, "code_antecedent"))
                this.code_antecedent = reader.GetInt32(reader.GetOrdinal("code_antecedent"));
            if(GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            // GetDateTime requires both date columns to come back as date values.
            if(GynDataUtil.CanRead(fields, reader, "date_creation"))
                this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if(GynDataUtil.CanRead(fields, reader, "date_antecedent"))
                this.date_antecedent = reader.GetDateTime(reader.GetOrdinal("date_antecedent"));
            if(GynDataUtil.CanRead(fields, reader, "type_precision"))
                this.type_precision = reader.GetInt32(reader.GetOrdinal("type_precision"));

            // Always true in this override.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // All seven elements must be present, since Value on a missing element throws
            // NullReferenceException after the earlier fields are already set. Integer text that
            // does not parse becomes 0, so "12x" for code_patient stores 0.
            int.TryParse(item.Element("code_antecedent_patient").Value, out this.code_antecedent_patient);
            int.TryParse(item.Element("code_patient").Value, out this.code_patient);
            int.TryParse(item.Element("code_antecedent").Value, out this.code_antecedent);
            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            // Unparsable date text becomes DateTime.MinValue, and parsing follows the current
            // culture.
            DateTime.TryParse(item.Element("date_creation").Value, out this.date_creation);
            DateTime.TryParse(item.Element("date_antecedent").Value, out this.date_antecedent);
            int.TryParse(item.Element("type_precision").Value, out this.type_precision);

            return true;
        }
    }


}
