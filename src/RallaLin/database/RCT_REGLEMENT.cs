/*
 * Holds one RCT_REGLEMENT row and loads it from a DbDataReader or an XElement, always by names
 * equal to the field names. code_recette and code_mode_reglement share their names with the key
 * columns of RCT_RECETTE and RCT_MODE_REGLEMENT. The constructors forward to GynData, and pkid
 * maps onto code_reglement.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class RCT_REGLEMENT : GynData, IGynData
    {
        #region Champs persistants
        public int code_reglement = 0;
        public int code_recette = 0;
        /// <summary>
        /// date_reglement has no initializer, so it stays at DateTime.MinValue until a load sets
        /// it.
        /// </summary>
        public DateTime date_reglement;
        public int code_mode_reglement = 0;
        public int code_banque = 0;
        public string nom_tire = String.Empty;
        /// <summary>
        /// The value is stored as text, so leading zeros and non-digit characters survive
        /// unchanged.
        /// </summary>
        public string no_cheque = String.Empty;
        public decimal montant = 0;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "RCT_REGLEMENT";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_reglement";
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
            // Both accessors of pkid use code_reglement, so the key is stored in only one place.
            get
            {
                return code_reglement;
            }
            set
            {
                code_reglement = value;
            }
        }

        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        public RCT_REGLEMENT() { }
        public RCT_REGLEMENT(int pkID) : base(pkID) { }
        public RCT_REGLEMENT(XElement item) : base(item) { }
        public RCT_REGLEMENT(Connexion pCnx) : base(pCnx) { }
        public RCT_REGLEMENT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public RCT_REGLEMENT(DbDataReader reader) : base(reader) { }
        public RCT_REGLEMENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_REGLEMENT(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// A column is copied only when GynDataUtil.CanRead allows it, and skipped fields keep
        /// their prior values. The method always returns true.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // GetOrdinal looks the column up by name, so the query may list its columns in any
            // order.
            if (GynDataUtil.CanRead(fields, reader, "code_reglement")) this.code_reglement = reader.GetInt32(reader.GetOrdinal("code_reglement"));




            if (GynDataUtil.CanRead(fields, reader, "code_recette")) this.code_recette = reader.GetInt32(reader.GetOrdinal("code_recette"));




            if (GynDataUtil.CanRead(fields, reader, "date_reglement")) this.date_reglement = reader.GetDateTime(reader.GetOrdinal("date_reglement"));




            if (GynDataUtil.CanRead(fields, reader, "code_mode_reglement")) this.code_mode_reglement = reader.GetInt32(reader.GetOrdinal("code_mode_reglement"));




            if (GynDataUtil.CanRead(fields, reader, "code_banque")) this.code_banque = reader.GetInt32(reader.GetOrdinal("code_banque"));




            if (GynDataUtil.CanRead(fields, reader, "nom_tire")) this.nom_tire = reader.GetString(reader.GetOrdinal("nom_tire"));




            if (GynDataUtil.CanRead(fields, reader, "no_cheque")) this.no_cheque = reader.GetString(reader.GetOrdinal("no_cheque"));




            // GetDecimal requires a decimal from the provider; another column type makes it throw
            // InvalidCastException.
            if (GynDataUtil.CanRead(fields, reader, "montant")) this.montant = reader.GetDecimal(reader.GetOrdinal("montant"));


            return true;
        }

        /// <summary>
        /// Every element must be present, because Element returns null for a missing name and
        /// .Value then throws NullReferenceException.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_reglement").Value, out this.code_reglement);



            int.TryParse(item.Element("code_recette").Value, out this.code_recette);



            // The date is parsed with the current culture; text it rejects gives
            // DateTime.MinValue.
            DateTime.TryParse(item.Element("date_reglement").Value, out this.date_reglement);



            int.TryParse(item.Element("code_mode_reglement").Value, out this.code_mode_reglement);



            int.TryParse(item.Element("code_banque").Value, out this.code_banque);



            this.nom_tire = item.Element("nom_tire").Value;



            // The text is copied verbatim from the element.
            this.no_cheque = item.Element("no_cheque").Value;



            // The current culture applies here too: "12,50" reads as 12.50 with a decimal comma,
            // but as 1250 under en-US. Text that cannot be parsed gives 0.
            decimal.TryParse(item.Element("montant").Value, out this.montant);


            return true;
        }
    }
}
