/*
 * Maps one row of RCT_CAC, a key plus a label, an order and an inactive flag, onto public fields
 * named after its columns, keyed by code_cac through pkid. The inherited GynData code builds
 * insert and update statements from these fields by reflection, so each public field must be a
 * column. loadFromReader fills the fields by column name and loadFromXML by element name.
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
    public partial class RCT_CAC : GynData, IGynData
    {
        //--------------------------
        //      PROPERTES
        //--------------------------
        #region propriétés
#pragma warning disable CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage
        public int code_cac = 0;
        /// <summary>
        /// An empty default, so the column is sent on insert; a null libelle would be left out.
        /// </summary>
        public string libelle = "";
        public int ordre = 0;
        public int inactif = 0;
#pragma warning restore CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage

        /// <summary>
        /// A static of this class, returned by the tableName override.
        /// </summary>
        private static string _tableName = "RCT_CAC";
        private static string _keyName = "code_cac";

        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        /// <summary>
        /// The attribute applies to pkid, which maps onto code_cac.
        /// </summary>
        [XmlIgnore]
        #endregion
        public override int pkid { get { return code_cac; } set { code_cac = value; } }

        //--------------------------
        //      CONSTRUCTEURS
        //--------------------------
        #region constructeurs
        public RCT_CAC() : base() { }

        public RCT_CAC(int pkID) : base(pkID) { }

        public RCT_CAC(XElement item) : base(item) { }

        public RCT_CAC(Connexion pCnx) : base(pCnx) { }
        /// <summary>
        /// Replaces the shared static connection and sets the key without reading the row.
        /// </summary>
        public RCT_CAC(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public RCT_CAC(DbDataReader reader) : base(reader) { }

        public RCT_CAC(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_CAC(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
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
            // Columns are looked up by name, so their order in the select does not matter; a
            // column that CanRead rejects leaves its field unchanged.
            if (GynDataUtil.CanRead(fields, reader, "code_cac"))  code_cac = reader.GetInt32(reader.GetOrdinal("code_cac"));
            if (GynDataUtil.CanRead(fields, reader, "libelle"))  libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if (GynDataUtil.CanRead(fields, reader, "ordre"))  ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
            if (GynDataUtil.CanRead(fields, reader, "inactif"))  inactif = reader.GetInt32(reader.GetOrdinal("inactif"));
            return true;
        }


        /// <summary>
        /// Charger l'objet courant à partir d'un élément XML
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            
            // A non-numeric key leaves 0, which saveToDB treats as a new record to insert.
            Int32.TryParse(item.Element("code_cac").Value, out code_cac);
            libelle = item.Element("libelle").Value;
            Int32.TryParse(item.Element("ordre").Value, out ordre);
            // A missing element throws, since Element returns null before .Value.
            Int32.TryParse(item.Element("inactif").Value, out inactif);

            return true;
        }
        #endregion
    }


}
