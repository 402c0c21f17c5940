/*
 * Maps one row of RCT_LIGNE_RECETTE onto eighteen public fields named after its columns, keyed by
 * code_ligne_recette through pkid. Several ints hold codes such as code_recette, code_medecin and
 * code_cle_acte, and amounts are held as decimals beside a date, date_saisie. The inherited
 * GynData code builds insert and update statements from these fields by reflection, so each public
 * field must be a column. loadFromReader fills the fields by column name and loadFromXML by
 * element name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public partial class RCT_LIGNE_RECETTE : GynData, IGynData
    {
        //--------------------------
        //      PROPERTES
        //--------------------------
        #region propriétés
#pragma warning disable CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage
        public int code_ligne_recette = 0;
        public int code_recette = 0;
        public int code_medecin = 0;
        public int ordre = 0;
        /// <summary>
        /// Has no initializer, so a new record holds default(DateTime), DateTime.MinValue; as a
        /// value type it is always sent on insert.
        /// </summary>
        public DateTime date_saisie;
        public int code_cle_acte = 0;
        /// <summary>
        /// Decimal amounts start at 0 and, being value types, are always sent on insert.
        /// </summary>
        public decimal indice = 0;
        public decimal pourcentage = 0;
        public decimal depassement = 0;
        public decimal base_calcul = 0;
        public int type_ligne = 0;
        /// <summary>
        /// Strings start empty so they are sent on insert; one set to null is left out of the
        /// insert.
        /// </summary>
        public string reference = "";
        public decimal majoration = 0;
        public int activite = 0;
        public int phase = 0;
        public string modificateur = "";
        /// <summary>
        /// cle_acte below is a string column; the int code_cle_acte above holds a code.
        /// </summary>
        public int code_pmsi_acte = 0;
        public string cle_acte = "";
#pragma warning restore CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage

        /// <summary>
        /// A static of this class, returned by the tableName override and used in the Firebird
        /// generator name GRCT_LIGNE_RECETTE.
        /// </summary>
        private static string _tableName = "RCT_LIGNE_RECETTE";
        private static string _keyName = "code_ligne_recette";

        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        /// <summary>
        /// The attribute applies to pkid, which reads and writes code_ligne_recette.
        /// </summary>
        [XmlIgnore]
        #endregion
        public override int pkid { get { return code_ligne_recette; } set { code_ligne_recette = value; } }

        //--------------------------
        //      CONSTRUCTEURS
        //--------------------------
        #region constructeurs
        public RCT_LIGNE_RECETTE() : base() { }

        public RCT_LIGNE_RECETTE(int pkID) : base(pkID) { }

        public RCT_LIGNE_RECETTE(XElement item) : base(item) { }

        public RCT_LIGNE_RECETTE(Connexion pCnx) : base(pCnx) { }
        /// <summary>
        /// Replaces the shared static connection and sets the key without reading the row.
        /// </summary>
        public RCT_LIGNE_RECETTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public RCT_LIGNE_RECETTE(DbDataReader reader) : base(reader) { }

        public RCT_LIGNE_RECETTE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        /// <summary>
        /// Takes a column map built once by the caller, which the base passes straight to the
        /// override below.
        /// </summary>
        public RCT_LIGNE_RECETTE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion
        public override string ToString()
        {
            // Returns the table name, the same for every line.
            return this.tableName;
        }

        //--------------------------
        //      METHODES
        //--------------------------
        #region méthodes

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // Each column is read by name when GynDataUtil.CanRead allows it; a skipped column
            // keeps the field's current value, e.g. date_saisie stays DateTime.MinValue on a new
            // record.
            if (GynDataUtil.CanRead(fields, reader, "code_ligne_recette"))  code_ligne_recette = reader.GetInt32(reader.GetOrdinal("code_ligne_recette"));
            if (GynDataUtil.CanRead(fields, reader, "code_recette"))  code_recette = reader.GetInt32(reader.GetOrdinal("code_recette"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin"))  code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "ordre"))  ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
            // The date column is read with GetDateTime, so its type must convert to DateTime.
            if (GynDataUtil.CanRead(fields, reader, "date_saisie"))  date_saisie = reader.GetDateTime(reader.GetOrdinal("date_saisie"));
            if (GynDataUtil.CanRead(fields, reader, "code_cle_acte"))  code_cle_acte = reader.GetInt32(reader.GetOrdinal("code_cle_acte"));
            if (GynDataUtil.CanRead(fields, reader, "indice"))  indice = reader.GetDecimal(reader.GetOrdinal("indice"));
            if (GynDataUtil.CanRead(fields, reader, "pourcentage"))  pourcentage = reader.GetDecimal(reader.GetOrdinal("pourcentage"));
            if (GynDataUtil.CanRead(fields, reader, "depassement"))  depassement = reader.GetDecimal(reader.GetOrdinal("depassement"));
            if (GynDataUtil.CanRead(fields, reader, "base_calcul"))  base_calcul = reader.GetDecimal(reader.GetOrdinal("base_calcul"));
            if (GynDataUtil.CanRead(fields, reader, "type_ligne"))  type_ligne = reader.GetInt32(reader.GetOrdinal("type_ligne"));
            if (GynDataUtil.CanRead(fields, reader, "reference"))  reference = reader.GetString(reader.GetOrdinal("reference"));
            if (GynDataUtil.CanRead(fields, reader, "majoration"))  majoration = reader.GetDecimal(reader.GetOrdinal("majoration"));
            if (GynDataUtil.CanRead(fields, reader, "activite"))  activite = reader.GetInt32(reader.GetOrdinal("activite"));
            if (GynDataUtil.CanRead(fields, reader, "phase"))  phase = reader.GetInt32(reader.GetOrdinal("phase"));
            if (GynDataUtil.CanRead(fields, reader, "modificateur"))  modificateur = reader.GetString(reader.GetOrdinal("modificateur"));
            if (GynDataUtil.CanRead(fields, reader, "code_pmsi_acte"))  code_pmsi_acte = reader.GetInt32(reader.GetOrdinal("code_pmsi_acte"));
            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))  cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));
            return true;
        }


        /// <summary>
        /// Charger l'objet courant à partir d'un élément XML
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            
            // TryParse leaves 0 in the field when the text is not a whole number; a missing
            // element throws on .Value.
            Int32.TryParse(item.Element("code_ligne_recette").Value, out code_ligne_recette);
            Int32.TryParse(item.Element("code_recette").Value, out code_recette);
            Int32.TryParse(item.Element("code_medecin").Value, out code_medecin);
            Int32.TryParse(item.Element("ordre").Value, out ordre);
            // Parsed with the current culture; text it cannot parse leaves DateTime.MinValue.
            DateTime.TryParse(item.Element("date_saisie").Value, out date_saisie);
            Int32.TryParse(item.Element("code_cle_acte").Value, out code_cle_acte);
            // Decimal.TryParse uses the current culture's decimal separator; text it cannot parse
            // leaves 0.
            Decimal.TryParse(item.Element("indice").Value, out indice);
            Decimal.TryParse(item.Element("pourcentage").Value, out pourcentage);
            Decimal.TryParse(item.Element("depassement").Value, out depassement);
            Decimal.TryParse(item.Element("base_calcul").Value, out base_calcul);
            Int32.TryParse(item.Element("type_ligne").Value, out type_ligne);
            // String elements are copied as they are.
            reference = item.Element("reference").Value;
            Decimal.TryParse(item.Element("majoration").Value, out majoration);
            Int32.TryParse(item.Element("activite").Value, out activite);
            Int32.TryParse(item.Element("phase").Value, out phase);
            modificateur = item.Element("modificateur").Value;
            Int32.TryParse(item.Element("code_pmsi_acte").Value, out code_pmsi_acte);
            cle_acte = item.Element("cle_acte").Value;

            // Returns true whatever parsed or not.
            return true;
        }
        #endregion
    }


}
