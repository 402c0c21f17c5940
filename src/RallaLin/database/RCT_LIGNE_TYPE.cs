/*
 * Represents one RCT_LIGNE_TYPE row, mixing integer codes with four decimal amounts and one text
 * column, and fills it from a DbDataReader or from an XElement. The constructors forward to
 * GynData, and the load overrides look up each value under the field's own name. code_recette_type
 * shares its name with the key column of RCT_RECETTE_TYPE.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class RCT_LIGNE_TYPE : GynData, IGynData
    {
        #region Champs persistants
        public int code_ligne_type = 0;
        public int code_recette_type = 0;
        public int code_medecin = 0;
        public int ordre = 0;
        public int code_cle_acte = 0;
        /// <summary>
        /// decimal keeps these values exact in base ten, so a value such as 0.1 is stored without
        /// binary rounding.
        /// </summary>
        public decimal indice = 0;
        public decimal pourcentage = 0;
        public decimal depassement = 0;
        public decimal base_calcul = 0;
        public string cle_acte = String.Empty;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "RCT_LIGNE_TYPE";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_ligne_type";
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
            // Both accessors of the key use code_ligne_type.
            get
            {
                return code_ligne_type;
            }
            set
            {
                code_ligne_type = value;
            }
        }

        /// <summary>
        /// ToString ignores the field values and returns the table name.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        public RCT_LIGNE_TYPE() { }
        public RCT_LIGNE_TYPE(int pkID) : base(pkID) { }
        public RCT_LIGNE_TYPE(XElement item) : base(item) { }
        public RCT_LIGNE_TYPE(Connexion pCnx) : base(pCnx) { }
        public RCT_LIGNE_TYPE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public RCT_LIGNE_TYPE(DbDataReader reader) : base(reader) { }
        public RCT_LIGNE_TYPE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_LIGNE_TYPE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// Each column passes through GynDataUtil.CanRead first. A column it refuses leaves its
        /// field unchanged, for example at the zero from its initializer. The method returns true
        /// in every case.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_ligne_type")) this.code_ligne_type = reader.GetInt32(reader.GetOrdinal("code_ligne_type"));




            if (GynDataUtil.CanRead(fields, reader, "code_recette_type")) this.code_recette_type = reader.GetInt32(reader.GetOrdinal("code_recette_type"));




            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));




            if (GynDataUtil.CanRead(fields, reader, "ordre")) this.ordre = reader.GetInt32(reader.GetOrdinal("ordre"));




            if (GynDataUtil.CanRead(fields, reader, "code_cle_acte")) this.code_cle_acte = reader.GetInt32(reader.GetOrdinal("code_cle_acte"));




            // GetDecimal needs the provider to return a decimal for this column; another type
            // makes it throw InvalidCastException.
            if (GynDataUtil.CanRead(fields, reader, "indice")) this.indice = reader.GetDecimal(reader.GetOrdinal("indice"));




            if (GynDataUtil.CanRead(fields, reader, "pourcentage")) this.pourcentage = reader.GetDecimal(reader.GetOrdinal("pourcentage"));




            if (GynDataUtil.CanRead(fields, reader, "depassement")) this.depassement = reader.GetDecimal(reader.GetOrdinal("depassement"));




            if (GynDataUtil.CanRead(fields, reader, "base_calcul")) this.base_calcul = reader.GetDecimal(reader.GetOrdinal("base_calcul"));




            if (GynDataUtil.CanRead(fields, reader, "cle_acte")) this.cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));


            return true;
        }

        /// <summary>
        /// Every element named below must be present, since Element returns null for a missing one
        /// and .Value then throws NullReferenceException.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            // A non-integer or empty element sets code_ligne_type, and so pkid, to 0.
            int.TryParse(item.Element("code_ligne_type").Value, out this.code_ligne_type);



            int.TryParse(item.Element("code_recette_type").Value, out this.code_recette_type);



            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);



            int.TryParse(item.Element("ordre").Value, out this.ordre);



            int.TryParse(item.Element("code_cle_acte").Value, out this.code_cle_acte);



            // decimal.TryParse uses the current culture. "12,50" gives 12.50 where the comma is
            // the decimal separator, but 1250 under en-US, where the comma groups thousands. Text
            // that cannot be parsed gives 0.
            decimal.TryParse(item.Element("indice").Value, out this.indice);



            decimal.TryParse(item.Element("pourcentage").Value, out this.pourcentage);



            decimal.TryParse(item.Element("depassement").Value, out this.depassement);



            decimal.TryParse(item.Element("base_calcul").Value, out this.base_calcul);



            // The text is copied verbatim, with no trimming.
            this.cle_acte = item.Element("cle_acte").Value;


            return true;
        }
    }
}
