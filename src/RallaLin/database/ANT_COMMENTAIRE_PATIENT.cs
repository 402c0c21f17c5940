/*
 * Maps rows of the ANT_COMMENTAIRE_PATIENT table, keyed by code_commentaire_patient, onto public
 * fields. These are patient, antecedent and medecin codes, two dates, a donnees text, a
 * type_precision, and two parallel groups of label, code, origin and type values under the atcdfr_
 * and codif_ prefixes. Constructors forward to GynData. This class's loadFromReader copies each
 * column that GynDataUtil.CanRead accepts. Its loadFromXML needs every element except the four
 * atcdfr_ ones, which it treats as optional.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_COMMENTAIRE_PATIENT : GynData, IGynData
    {
        private static String _tableName = "ANT_COMMENTAIRE_PATIENT"; 
        private static String _keyName = "code_commentaire_patient";
        
        /// <summary>
        /// These stay DateTime.MinValue until a load assigns them.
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
            // Backed by code_commentaire_patient, the column that keyName names; the setter writes
            // that field directly.
            get { return code_commentaire_patient; }
            set { this.code_commentaire_patient = value; }
        }

        public override string ToString()
        {
            // Returns the table name, so ToString shows neither donnees nor any code.
            return tableName;
        }
        
        public int    code_commentaire_patient    = 0;
        public int    code_patient                = 0;
        public int    code_antecedent             = 0;
        public int    code_medecin                = 0;
        /// <summary>
        /// donnees is read as plain text from both the reader and the XML, with no parsing.
        /// </summary>
        public string donnees                     = String.Empty;
        public int    type_precision              = 0;
        /// <summary>
        /// The atcdfr_ group mirrors the codif_ group field for field: a label, a code, an integer
        /// origin and an integer type.
        /// </summary>
        public string atcdfr_libelle              = String.Empty;
        public string atcdfr_code                 = String.Empty;
        public int    atcdfr_origine              = 0;
        public int    atcdfr_type                 = 0;
        public int    codif_origine               = 0;
        public string codif_code                  = String.Empty;
        public string codif_libelle               = String.Empty;
        public int    codif_type                  = 0;

        public ANT_COMMENTAIRE_PATIENT() : base() { }

        public ANT_COMMENTAIRE_PATIENT(int pkID) : base(pkID) { }

        public ANT_COMMENTAIRE_PATIENT(XElement item) : base(item) { }

        public ANT_COMMENTAIRE_PATIENT(Connexion pCnx) : base(pCnx) { }

        public ANT_COMMENTAIRE_PATIENT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_COMMENTAIRE_PATIENT(DbDataReader reader) : base(reader) { }

        public ANT_COMMENTAIRE_PATIENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_COMMENTAIRE_PATIENT(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // A column that GynDataUtil.CanRead rejects leaves its field unchanged. On a fresh
            // object, an unread atcdfr_type stays 0 and an unread atcdfr_code stays String.Empty.
            // Each ordinal is fetched again by name rather than taken from fields.
            if(GynDataUtil.CanRead(fields, reader, "code_commentaire_patient"))
                this.code_commentaire_patient = reader.GetInt32(reader.GetOrdinal("code_commentaire_patient"));

            if(GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if(GynDataUtil.CanRead(fields, reader, "code_antecedent"))
                this.code_antecedent = reader.GetInt32(reader.GetOrdinal("code_antecedent"));
            if(GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            // date_creation and date_antecedent are read with GetDateTime, so those columns must
            // come back as dates.
            if(GynDataUtil.CanRead(fields, reader, "date_creation"))
                this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if(GynDataUtil.CanRead(fields, reader, "donnees"))
                this.donnees = reader.GetString(reader.GetOrdinal("donnees"));
            if(GynDataUtil.CanRead(fields, reader, "date_antecedent"))
                this.date_antecedent = reader.GetDateTime(reader.GetOrdinal("date_antecedent"));
            if(GynDataUtil.CanRead(fields, reader, "type_precision"))
                this.type_precision = reader.GetInt32(reader.GetOrdinal("type_precision"));
            if(GynDataUtil.CanRead(fields, reader, "atcdfr_libelle"))
                this.atcdfr_libelle = reader.GetString(reader.GetOrdinal("atcdfr_libelle"));
            if(GynDataUtil.CanRead(fields, reader, "atcdfr_code"))
                this.atcdfr_code = reader.GetString(reader.GetOrdinal("atcdfr_code"));
            if(GynDataUtil.CanRead(fields, reader, "atcdfr_origine"))
                this.atcdfr_origine = reader.GetInt32(reader.GetOrdinal("atcdfr_origine"));
            if(GynDataUtil.CanRead(fields, reader, "atcdfr_type"))
                this.atcdfr_type = reader.GetInt32(reader.GetOrdinal("atcdfr_type"));
            if(GynDataUtil.CanRead(fields, reader, "codif_origine"))
                this.codif_origine = reader.GetInt32(reader.GetOrdinal("codif_origine"));
            if(GynDataUtil.CanRead(fields, reader, "codif_code"))
                this.codif_code = reader.GetString(reader.GetOrdinal("codif_code"));
            if(GynDataUtil.CanRead(fields, reader, "codif_libelle"))
                this.codif_libelle = reader.GetString(reader.GetOrdinal("codif_libelle"));
            if(GynDataUtil.CanRead(fields, reader, "codif_type"))
                this.codif_type = reader.GetInt32(reader.GetOrdinal("codif_type"));

            // Always true in this override.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // Elements outside the atcdfr_ group are read without a null check, so a missing one
            // throws NullReferenceException with the fields before it already assigned. Integer
            // text that fails to parse stores 0, so "n/a" for code_medecin gives 0.
            int.TryParse(item.Element("code_commentaire_patient").Value, out this.code_commentaire_patient);
            int.TryParse(item.Element("code_patient").Value, out this.code_patient);
            int.TryParse(item.Element("code_antecedent").Value, out this.code_antecedent);
            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            // Date text is parsed with the current culture, and a failure stores
            // DateTime.MinValue.
            DateTime.TryParse(item.Element("date_creation").Value, out this.date_creation);
            this.donnees = item.Element("donnees").Value;
            DateTime.TryParse(item.Element("date_antecedent").Value, out this.date_antecedent);
            int.TryParse(item.Element("type_precision").Value, out this.type_precision);
            // The atcdfr_ elements are optional. When one is absent, its field keeps what it held
            // before: String.Empty or 0 on a new object, or the value from an earlier load on a
            // reused one.
            if(item.Element("atcdfr_libelle") != null)
                this.atcdfr_libelle = item.Element("atcdfr_libelle").Value;
            if(item.Element("atcdfr_code") != null)
                this.atcdfr_code = item.Element("atcdfr_code").Value;
            // When present but unparsable, atcdfr_origine and atcdfr_type are still reset to 0 by
            // TryParse.
            if(item.Element("atcdfr_origine") != null)
                int.TryParse(item.Element("atcdfr_origine").Value, out this.atcdfr_origine);
            if(item.Element("atcdfr_type") != null)
                int.TryParse(item.Element("atcdfr_type").Value, out this.atcdfr_type);
            // Unlike their atcdfr_ counterparts, the codif_ elements are required.
            int.TryParse(item.Element("codif_origine").Value, out this.codif_origine);
            this.codif_code = item.Element("codif_code").Value;
            this.codif_libelle = item.Element("codif_libelle").Value;
            int.TryParse(item.Element("codif_type").Value, out this.codif_type);

            return true;
        }
    }


}
