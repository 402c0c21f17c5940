/*
 * Maps one row of the ANT_ALLERGIE table onto public fields, keyed by code_allergie, for the
 * GynData base class. Each constructor forwards its arguments to the GynData constructor of the
 * same shape. The two overrides fill the fields either from a DbDataReader row or from an XML
 * element that has one child per field. The static table and key names and the pkid property let
 * shared GynData code address the row without knowing this type's field names. Integers start at
 * 0, strings at String.Empty and the two dates at DateTime.MinValue until a load overwrites them.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_ALLERGIE : GynData, IGynData
    {
        /// <summary>
        /// Shared by all instances, and returned both by the tableName override and by ToString.
        /// </summary>
        private static String _tableName = "ANT_ALLERGIE"; 
        /// <summary>
        /// Must name the same column that pkid reads and writes, code_allergie.
        /// </summary>
        private static String _keyName = "code_allergie";
        
        /// <summary>
        /// These have no initializer, so both dates stay DateTime.MinValue unless a load supplies
        /// them.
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

        /// <summary>
        /// Reads and writes the code_allergie field, so setting pkid changes the value that both
        /// loaders fill. XmlIgnore keeps the key from being serialized a second time next to the
        /// public field.
        /// </summary>
        [XmlIgnore]
        public override int pkid
        {
            get { return code_allergie; }
            set { this.code_allergie = value; }
        }

        /// <summary>
        /// Returns the table name, so every ANT_ALLERGIE prints the same text whatever its field
        /// values.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }
        
        public int    code_allergie       = 0;
        public int    code_patient        = 0;
        public int    code_medecin        = 0;
        public string reference           = String.Empty;
        public string libelle             = String.Empty;
        public string commentaire         = String.Empty;
        public int    type_precision      = 0;
        public int    codif_origine       = 0;
        public string codif_code          = String.Empty;
        public string codif_libelle       = String.Empty;
        public int    codif_type          = 0;

        public ANT_ALLERGIE() : base() { }

        public ANT_ALLERGIE(int pkID) : base(pkID) { }

        public ANT_ALLERGIE(XElement item) : base(item) { }

        public ANT_ALLERGIE(Connexion pCnx) : base(pCnx) { }

        public ANT_ALLERGIE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_ALLERGIE(DbDataReader reader) : base(reader) { }

        public ANT_ALLERGIE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_ALLERGIE(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // A column is copied only when GynDataUtil.CanRead accepts it for this reader and
            // field map. A rejected column leaves its field at its previous value, so a partial
            // row keeps the defaults or the values from an earlier load. Ordinals are looked up by
            // name on every read rather than taken from fields.
            if(GynDataUtil.CanRead(fields, reader, "code_allergie"))
                this.code_allergie = reader.GetInt32(reader.GetOrdinal("code_allergie"));

            if(GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if(GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if(GynDataUtil.CanRead(fields, reader, "reference"))
                this.reference = reader.GetString(reader.GetOrdinal("reference"));
            if(GynDataUtil.CanRead(fields, reader, "libelle"))
                this.libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if(GynDataUtil.CanRead(fields, reader, "commentaire"))
                this.commentaire = reader.GetString(reader.GetOrdinal("commentaire"));
            // Both date columns are read with GetDateTime, so they must come back as date values
            // rather than text.
            if(GynDataUtil.CanRead(fields, reader, "date_creation"))
                this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if(GynDataUtil.CanRead(fields, reader, "date_antecedent"))
                this.date_antecedent = reader.GetDateTime(reader.GetOrdinal("date_antecedent"));
            if(GynDataUtil.CanRead(fields, reader, "type_precision"))
                this.type_precision = reader.GetInt32(reader.GetOrdinal("type_precision"));
            if(GynDataUtil.CanRead(fields, reader, "codif_origine"))
                this.codif_origine = reader.GetInt32(reader.GetOrdinal("codif_origine"));
            if(GynDataUtil.CanRead(fields, reader, "codif_code"))
                this.codif_code = reader.GetString(reader.GetOrdinal("codif_code"));
            if(GynDataUtil.CanRead(fields, reader, "codif_libelle"))
                this.codif_libelle = reader.GetString(reader.GetOrdinal("codif_libelle"));
            if(GynDataUtil.CanRead(fields, reader, "codif_type"))
                this.codif_type = reader.GetInt32(reader.GetOrdinal("codif_type"));

            // Always true in this override, however many columns were copied.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // Each named child must exist: Element returns null for a missing name, and reading
            // Value on null throws NullReferenceException, with the fields before it already
            // overwritten. Text that fails int.TryParse stores 0, so "abc" gives code_allergie 0
            // while "17" gives 17.
            int.TryParse(item.Element("code_allergie").Value, out this.code_allergie);
            int.TryParse(item.Element("code_patient").Value, out this.code_patient);
            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            this.reference = item.Element("reference").Value;
            this.libelle = item.Element("libelle").Value;
            this.commentaire = item.Element("commentaire").Value;
            // DateTime.TryParse follows the current culture, and text it cannot parse stores
            // DateTime.MinValue.
            DateTime.TryParse(item.Element("date_creation").Value, out this.date_creation);
            DateTime.TryParse(item.Element("date_antecedent").Value, out this.date_antecedent);
            int.TryParse(item.Element("type_precision").Value, out this.type_precision);
            int.TryParse(item.Element("codif_origine").Value, out this.codif_origine);
            this.codif_code = item.Element("codif_code").Value;
            this.codif_libelle = item.Element("codif_libelle").Value;
            int.TryParse(item.Element("codif_type").Value, out this.codif_type);

            return true;
        }
    }


}
