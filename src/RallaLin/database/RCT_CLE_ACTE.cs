/*
 * Maps one row of RCT_CLE_ACTE onto public fields named after its columns, keyed by code_cle_acte
 * through pkid, with code_medecin and code_cac holding the codes of other rows. Three decimal
 * fields hold indice, pourcentage and base_calcul. The inherited GynData code turns these fields
 * into insert and update columns by reflection, while loadFromReader and loadFromXML fill them by
 * column or element name.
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
    public partial class RCT_CLE_ACTE : GynData, IGynData
    {
        //--------------------------
        //      PROPERTES
        //--------------------------
        #region propriétés
#pragma warning disable CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage
        public int code_cle_acte = 0;
        /// <summary>
        /// Holds a code as a plain int; nothing here checks that a matching row exists.
        /// </summary>
        public int code_medecin = 0;
        public int code_cac = 0;
        public string libelle = "";
        /// <summary>
        /// Decimal fields are value types, so they are always sent on insert, as 0 when never set.
        /// </summary>
        public decimal indice = 0;
        public decimal pourcentage = 0;
        public decimal base_calcul = 0;
        public int inactif = 0;
#pragma warning restore CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage

        /// <summary>
        /// A static of this class, returned by the tableName override and used in the Firebird
        /// generator name GRCT_CLE_ACTE.
        /// </summary>
        private static string _tableName = "RCT_CLE_ACTE";
        private static string _keyName = "code_cle_acte";

        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        /// <summary>
        /// The attribute applies to pkid, which reads and writes code_cle_acte.
        /// </summary>
        [XmlIgnore]
        #endregion
        public override int pkid { get { return code_cle_acte; } set { code_cle_acte = value; } }

        //--------------------------
        //      CONSTRUCTEURS
        //--------------------------
        #region constructeurs
        public RCT_CLE_ACTE() : base() { }

        public RCT_CLE_ACTE(int pkID) : base(pkID) { }

        public RCT_CLE_ACTE(XElement item) : base(item) { }

        public RCT_CLE_ACTE(Connexion pCnx) : base(pCnx) { }
        /// <summary>
        /// Replaces the shared static connection and sets the key without reading the row.
        /// </summary>
        public RCT_CLE_ACTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public RCT_CLE_ACTE(DbDataReader reader) : base(reader) { }

        public RCT_CLE_ACTE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_CLE_ACTE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion
        public override string ToString()
        {
            // Returns the table name, the same for every instance.
            return this.tableName;
        }

        //--------------------------
        //      METHODES
        //--------------------------
        #region méthodes

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // Each column is read by name when GynDataUtil.CanRead allows it; otherwise its field
            // keeps its current value.
            if (GynDataUtil.CanRead(fields, reader, "code_cle_acte"))  code_cle_acte = reader.GetInt32(reader.GetOrdinal("code_cle_acte"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin"))  code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "code_cac"))  code_cac = reader.GetInt32(reader.GetOrdinal("code_cac"));
            if (GynDataUtil.CanRead(fields, reader, "libelle"))  libelle = reader.GetString(reader.GetOrdinal("libelle"));
            // The decimal columns are read with GetDecimal, so the column's type must convert to
            // decimal.
            if (GynDataUtil.CanRead(fields, reader, "indice"))  indice = reader.GetDecimal(reader.GetOrdinal("indice"));
            if (GynDataUtil.CanRead(fields, reader, "pourcentage"))  pourcentage = reader.GetDecimal(reader.GetOrdinal("pourcentage"));
            if (GynDataUtil.CanRead(fields, reader, "base_calcul"))  base_calcul = reader.GetDecimal(reader.GetOrdinal("base_calcul"));
            if (GynDataUtil.CanRead(fields, reader, "inactif"))  inactif = reader.GetInt32(reader.GetOrdinal("inactif"));
            return true;
        }


        /// <summary>
        /// Charger l'objet courant à partir d'un élément XML
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            
            // TryParse leaves 0 in the field when the text is not a whole number.
            Int32.TryParse(item.Element("code_cle_acte").Value, out code_cle_acte);
            Int32.TryParse(item.Element("code_medecin").Value, out code_medecin);
            Int32.TryParse(item.Element("code_cac").Value, out code_cac);
            libelle = item.Element("libelle").Value;
            // Decimal.TryParse uses the current culture's decimal separator; text it cannot parse
            // leaves 0.
            Decimal.TryParse(item.Element("indice").Value, out indice);
            Decimal.TryParse(item.Element("pourcentage").Value, out pourcentage);
            Decimal.TryParse(item.Element("base_calcul").Value, out base_calcul);
            Int32.TryParse(item.Element("inactif").Value, out inactif);

            // Returns true whatever parsed or not.
            return true;
        }
        #endregion
    }


}
