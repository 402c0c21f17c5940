/*
 * Maps one RCT_RECETTE row onto public fields: integer codes, two dates, two decimal amounts, a
 * remark and several int flags. Values come either from a DbDataReader, where GynDataUtil.CanRead
 * decides column by column what is copied, or from an XElement whose child elements carry the
 * field names. The constructors pass everything to GynData, and pkid maps onto code_recette.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class RCT_RECETTE : GynData, IGynData
    {
        #region Champs persistants
        public int code_recette = 0;
        public int code_patient = 0;
        public int code_medecin = 0;
        public int code_cac = 0;
        /// <summary>
        /// date_recette and date_differe have no initializer, so they stay at DateTime.MinValue
        /// until loaded.
        /// </summary>
        public DateTime date_recette;
        public int code_type_recette = 0;
        /// <summary>
        /// montant and montant_du are two separate decimal columns; nothing in this class computes
        /// one from the other.
        /// </summary>
        public decimal montant = 0;
        public decimal montant_du = 0;
        public string remarque = String.Empty;
        public int sv_fse_numero = 0;
        public int sv_fse_status = 0;
        public int flag_differe = 0;
        public DateTime date_differe;
        public int flag_cmu = 0;
        public int flag_ald = 0;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "RCT_RECETTE";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_recette";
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
                return code_recette;
            }
            set
            {
                code_recette = value;
            }
        }

        /// <summary>
        /// This returns the table name only, not the key or the amounts.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        public RCT_RECETTE() { }
        public RCT_RECETTE(int pkID) : base(pkID) { }
        public RCT_RECETTE(XElement item) : base(item) { }
        public RCT_RECETTE(Connexion pCnx) : base(pCnx) { }
        public RCT_RECETTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public RCT_RECETTE(DbDataReader reader) : base(reader) { }
        public RCT_RECETTE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_RECETTE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// A column is assigned only when GynDataUtil.CanRead accepts it; otherwise the field keeps
        /// its initializer or the value from an earlier load. The method returns true in every
        /// case.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_recette")) this.code_recette = reader.GetInt32(reader.GetOrdinal("code_recette"));




            if (GynDataUtil.CanRead(fields, reader, "code_patient")) this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));




            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));




            if (GynDataUtil.CanRead(fields, reader, "code_cac")) this.code_cac = reader.GetInt32(reader.GetOrdinal("code_cac"));




            if (GynDataUtil.CanRead(fields, reader, "date_recette")) this.date_recette = reader.GetDateTime(reader.GetOrdinal("date_recette"));




            if (GynDataUtil.CanRead(fields, reader, "code_type_recette")) this.code_type_recette = reader.GetInt32(reader.GetOrdinal("code_type_recette"));




            // GetDecimal requires the provider to return this column as a decimal; any other type
            // makes it throw InvalidCastException.
            if (GynDataUtil.CanRead(fields, reader, "montant")) this.montant = reader.GetDecimal(reader.GetOrdinal("montant"));




            if (GynDataUtil.CanRead(fields, reader, "montant_du")) this.montant_du = reader.GetDecimal(reader.GetOrdinal("montant_du"));




            if (GynDataUtil.CanRead(fields, reader, "remarque")) this.remarque = reader.GetString(reader.GetOrdinal("remarque"));




            if (GynDataUtil.CanRead(fields, reader, "sv_fse_numero")) this.sv_fse_numero = reader.GetInt32(reader.GetOrdinal("sv_fse_numero"));




            if (GynDataUtil.CanRead(fields, reader, "sv_fse_status")) this.sv_fse_status = reader.GetInt32(reader.GetOrdinal("sv_fse_status"));




            if (GynDataUtil.CanRead(fields, reader, "flag_differe")) this.flag_differe = reader.GetInt32(reader.GetOrdinal("flag_differe"));




            // date_differe is read whenever CanRead accepts it, independently of flag_differe.
            if (GynDataUtil.CanRead(fields, reader, "date_differe")) this.date_differe = reader.GetDateTime(reader.GetOrdinal("date_differe"));




            if (GynDataUtil.CanRead(fields, reader, "flag_cmu")) this.flag_cmu = reader.GetInt32(reader.GetOrdinal("flag_cmu"));




            if (GynDataUtil.CanRead(fields, reader, "flag_ald")) this.flag_ald = reader.GetInt32(reader.GetOrdinal("flag_ald"));


            return true;
        }

        /// <summary>
        /// Each of the fifteen elements must be present. Element returns null for a missing name,
        /// and .Value then throws NullReferenceException after the fields read so far are already
        /// replaced.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_recette").Value, out this.code_recette);



            int.TryParse(item.Element("code_patient").Value, out this.code_patient);



            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);



            int.TryParse(item.Element("code_cac").Value, out this.code_cac);



            // The date is parsed with the current culture's date format; text it cannot parse
            // gives DateTime.MinValue.
            DateTime.TryParse(item.Element("date_recette").Value, out this.date_recette);



            int.TryParse(item.Element("code_type_recette").Value, out this.code_type_recette);



            // The amount is parsed with the current culture: "12,50" is 12.50 where the comma
            // separates decimals, but 1250 under en-US. Text that cannot be parsed gives 0.
            decimal.TryParse(item.Element("montant").Value, out this.montant);



            decimal.TryParse(item.Element("montant_du").Value, out this.montant_du);



            // The remark is taken as-is, so an empty element gives an empty remark.
            this.remarque = item.Element("remarque").Value;



            int.TryParse(item.Element("sv_fse_numero").Value, out this.sv_fse_numero);



            int.TryParse(item.Element("sv_fse_status").Value, out this.sv_fse_status);



            // An empty or non-numeric flag element sets the flag to 0, the same value as its
            // initializer.
            int.TryParse(item.Element("flag_differe").Value, out this.flag_differe);



            DateTime.TryParse(item.Element("date_differe").Value, out this.date_differe);



            int.TryParse(item.Element("flag_cmu").Value, out this.flag_cmu);



            int.TryParse(item.Element("flag_ald").Value, out this.flag_ald);


            // The method returns true even if every parse failed.
            return true;
        }
    }
}
