/*
 * Holds one RCT_RECETTE_TYPE row, a set of integer codes plus the libelle and remarque texts. It
 * fills the row from a DbDataReader or an XElement by names equal to the field names. The
 * constructors forward to GynData, and pkid reads and writes code_recette_type.
 * code_mode_reglement shares its name with the key column of RCT_MODE_REGLEMENT.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class RCT_RECETTE_TYPE : GynData, IGynData
    {
        #region Champs persistants
        public int code_recette_type = 0;
        public int code_medecin = 0;
        public int code_cac = 0;
        public string libelle = String.Empty;
        public int code_mode_reglement = 0;
        /// <summary>
        /// code_type_recette and the key code_recette_type differ only in word order; the key is
        /// code_recette_type.
        /// </summary>
        public int code_type_recette = 0;
        public string remarque = String.Empty;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "RCT_RECETTE_TYPE";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_recette_type";
        [XmlIgnore]
        public override string keyName
        {
            get
            {
                return _keyName;
            }
        }

        // Valeur de la clé primaire dans la base de données        
        [XmlIgnore]
        public override int pkid
        {
            get
            {
                return code_recette_type;
            }
            set
            {
                code_recette_type = value;
            }
        }

        /// <summary>
        /// ToString gives the table name, so all instances print alike.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        /// <summary>
        /// This constructor leaves both strings empty and all codes at 0. XmlSerializer needs it,
        /// because it creates objects through a public parameterless constructor.
        /// </summary>
        public RCT_RECETTE_TYPE() { }
        public RCT_RECETTE_TYPE(int pkID) : base(pkID) { }
        public RCT_RECETTE_TYPE(XElement item) : base(item) { }
        public RCT_RECETTE_TYPE(Connexion pCnx) : base(pCnx) { }
        public RCT_RECETTE_TYPE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public RCT_RECETTE_TYPE(DbDataReader reader) : base(reader) { }
        public RCT_RECETTE_TYPE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_RECETTE_TYPE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// Each column is copied only when GynDataUtil.CanRead accepts it, and refused columns
        /// leave their fields untouched. The method returns true regardless.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_recette_type")) this.code_recette_type = reader.GetInt32(reader.GetOrdinal("code_recette_type"));




            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));




            if (GynDataUtil.CanRead(fields, reader, "code_cac")) this.code_cac = reader.GetInt32(reader.GetOrdinal("code_cac"));




            // GetString expects a text column; a column of another type makes it throw
            // InvalidCastException.
            if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));




            if (GynDataUtil.CanRead(fields, reader, "code_mode_reglement")) this.code_mode_reglement = reader.GetInt32(reader.GetOrdinal("code_mode_reglement"));




            if (GynDataUtil.CanRead(fields, reader, "code_type_recette")) this.code_type_recette = reader.GetInt32(reader.GetOrdinal("code_type_recette"));




            if (GynDataUtil.CanRead(fields, reader, "remarque")) this.remarque = reader.GetString(reader.GetOrdinal("remarque"));


            return true;
        }

        /// <summary>
        /// All seven elements must exist: Element returns null for a missing name, and .Value then
        /// throws NullReferenceException.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_recette_type").Value, out this.code_recette_type);



            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);



            int.TryParse(item.Element("code_cac").Value, out this.code_cac);



            // The text is copied without trimming, so an empty element gives an empty string.
            this.libelle = item.Element("libelle").Value;



            int.TryParse(item.Element("code_mode_reglement").Value, out this.code_mode_reglement);



            // Invalid or empty text makes TryParse store 0 here.
            int.TryParse(item.Element("code_type_recette").Value, out this.code_type_recette);



            this.remarque = item.Element("remarque").Value;


            return true;
        }
    }
}
