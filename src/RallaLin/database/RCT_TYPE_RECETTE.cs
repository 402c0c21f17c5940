/*
 * Maps one row of RCT_TYPE_RECETTE, with a label, an inactive flag, an order and solde_recette,
 * onto public fields named after its columns, keyed by code_type_recette through pkid. The
 * inherited GynData code turns these fields into insert and update columns by reflection, so each
 * public field must be a column. loadFromReader fills the fields by column name and loadFromXML by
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
    public partial class RCT_TYPE_RECETTE : GynData, IGynData
    {
        //--------------------------
        //      PROPERTES
        //--------------------------
        #region propriétés
#pragma warning disable CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage
        public int code_type_recette = 0;
        /// <summary>
        /// Starts empty so the column is sent on insert; a null libelle would be left out.
        /// </summary>
        public string libelle = "";
        public int inactif = 0;
        public int ordre = 0;
        /// <summary>
        /// An int like the other flags; its meaning is not set here.
        /// </summary>
        public int solde_recette = 0;
#pragma warning restore CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage

        /// <summary>
        /// A static of this class, returned by the tableName override and used in the Firebird
        /// generator name GRCT_TYPE_RECETTE.
        /// </summary>
        private static string _tableName = "RCT_TYPE_RECETTE";
        private static string _keyName = "code_type_recette";

        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        /// <summary>
        /// The attribute applies to pkid, which reads and writes code_type_recette.
        /// </summary>
        [XmlIgnore]
        #endregion
        public override int pkid { get { return code_type_recette; } set { code_type_recette = value; } }

        //--------------------------
        //      CONSTRUCTEURS
        //--------------------------
        #region constructeurs
        public RCT_TYPE_RECETTE() : base() { }

        public RCT_TYPE_RECETTE(int pkID) : base(pkID) { }

        public RCT_TYPE_RECETTE(XElement item) : base(item) { }

        public RCT_TYPE_RECETTE(Connexion pCnx) : base(pCnx) { }
        /// <summary>
        /// Replaces the shared static connection and sets the key without reading the row.
        /// </summary>
        public RCT_TYPE_RECETTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public RCT_TYPE_RECETTE(DbDataReader reader) : base(reader) { }

        public RCT_TYPE_RECETTE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_TYPE_RECETTE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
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
            // Each column is read by name when GynDataUtil.CanRead allows it, so the select's
            // column order does not matter and skipped columns keep their values.
            if (GynDataUtil.CanRead(fields, reader, "code_type_recette"))  code_type_recette = reader.GetInt32(reader.GetOrdinal("code_type_recette"));
            if (GynDataUtil.CanRead(fields, reader, "libelle"))  libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if (GynDataUtil.CanRead(fields, reader, "inactif"))  inactif = reader.GetInt32(reader.GetOrdinal("inactif"));
            if (GynDataUtil.CanRead(fields, reader, "ordre"))  ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
            if (GynDataUtil.CanRead(fields, reader, "solde_recette"))  solde_recette = reader.GetInt32(reader.GetOrdinal("solde_recette"));
            return true;
        }


        /// <summary>
        /// Charger l'objet courant à partir d'un élément XML
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            
            // TryParse leaves 0 on text that is not a whole number, and a 0 key makes saveToDB
            // insert rather than update.
            Int32.TryParse(item.Element("code_type_recette").Value, out code_type_recette);
            libelle = item.Element("libelle").Value;
            Int32.TryParse(item.Element("inactif").Value, out inactif);
            Int32.TryParse(item.Element("ordre").Value, out ordre);
            Int32.TryParse(item.Element("solde_recette").Value, out solde_recette);

            // Returns true whatever parsed or not; a missing element throws before this point.
            return true;
        }
        #endregion
    }


}
