/*
 * Maps one row of RCT_BANQUE onto public fields named after its columns, keyed by code_banque
 * through the pkid override. The inherited GynData code builds insert and update statements from
 * these fields by reflection, so adding, renaming or removing a public field changes the SQL for
 * this table. Data comes in through loadFromReader, which reads columns by name, or through
 * loadFromXML, which expects one child element per field.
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
    public partial class RCT_BANQUE : GynData, IGynData
    {
        //--------------------------
        //      PROPERTES
        //--------------------------
        #region propriétés
#pragma warning disable CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage
        public int code_banque = 0;
        /// <summary>
        /// Strings start as empty rather than null, so a fresh record sends every column on insert;
        /// a string set to null is left out of the insert.
        /// </summary>
        public string raison_sociale = "";
        public string adresse1 = "";
        public string adresse2 = "";
        public string code_postal = "";
        public string ville = "";
        public string telephone = "";
        public string interlocuteur = "";
        public string note = "";
        public int ordre = 0;
        public int inactif = 0;
#pragma warning restore CS0169, CS0067, CS0649, IDE1006 // Champ ou événement inutilisé, initialisations inutiles, nommage

        /// <summary>
        /// A static of this class, separate from the private one in GynData; the tableName override
        /// returns it.
        /// </summary>
        private static string _tableName = "RCT_BANQUE";
        private static string _keyName = "code_banque";

        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        /// <summary>
        /// The attribute applies to pkid, which reads and writes code_banque, so base code that
        /// sets pkid, such as a loadFromDB call with a key or a generated key on insert, fills this
        /// field.
        /// </summary>
        [XmlIgnore]
        #endregion
        public override int pkid { get { return code_banque; } set { code_banque = value; } }

        //--------------------------
        //      CONSTRUCTEURS
        //--------------------------
        #region constructeurs
        public RCT_BANQUE() : base() { }

        public RCT_BANQUE(int pkID) : base(pkID) { }

        public RCT_BANQUE(XElement item) : base(item) { }

        public RCT_BANQUE(Connexion pCnx) : base(pCnx) { }
        /// <summary>
        /// Replaces the shared static connection and sets the key without loading the row.
        /// </summary>
        public RCT_BANQUE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        /// <summary>
        /// The base constructor fills the fields from the reader's current row through the override
        /// below.
        /// </summary>
        public RCT_BANQUE(DbDataReader reader) : base(reader) { }

        public RCT_BANQUE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_BANQUE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion
        public override string ToString()
        {
            // Every instance returns the same text, "RCT_BANQUE", whatever its data.
            return this.tableName;
        }

        //--------------------------
        //      METHODES
        //--------------------------
        #region méthodes

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // A column is read by name only when GynDataUtil.CanRead allows it; a skipped column
            // leaves its field unchanged, so a select of fewer columns sets just those.
            if (GynDataUtil.CanRead(fields, reader, "code_banque"))  code_banque = reader.GetInt32(reader.GetOrdinal("code_banque"));
            if (GynDataUtil.CanRead(fields, reader, "raison_sociale"))  raison_sociale = reader.GetString(reader.GetOrdinal("raison_sociale"));
            if (GynDataUtil.CanRead(fields, reader, "adresse1"))  adresse1 = reader.GetString(reader.GetOrdinal("adresse1"));
            if (GynDataUtil.CanRead(fields, reader, "adresse2"))  adresse2 = reader.GetString(reader.GetOrdinal("adresse2"));
            if (GynDataUtil.CanRead(fields, reader, "code_postal"))  code_postal = reader.GetString(reader.GetOrdinal("code_postal"));
            if (GynDataUtil.CanRead(fields, reader, "ville"))  ville = reader.GetString(reader.GetOrdinal("ville"));
            if (GynDataUtil.CanRead(fields, reader, "telephone"))  telephone = reader.GetString(reader.GetOrdinal("telephone"));
            if (GynDataUtil.CanRead(fields, reader, "interlocuteur"))  interlocuteur = reader.GetString(reader.GetOrdinal("interlocuteur"));
            if (GynDataUtil.CanRead(fields, reader, "note"))  note = reader.GetString(reader.GetOrdinal("note"));
            if (GynDataUtil.CanRead(fields, reader, "ordre"))  ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
            if (GynDataUtil.CanRead(fields, reader, "inactif"))  inactif = reader.GetInt32(reader.GetOrdinal("inactif"));
            return true;
        }


        /// <summary>
        /// Charger l'objet courant à partir d'un élément XML
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            
            // TryParse leaves 0 when the text is not a whole number; a missing element makes
            // Element return null and the .Value access throws.
            Int32.TryParse(item.Element("code_banque").Value, out code_banque);
            // Text elements are copied as they are; an empty element gives an empty string.
            raison_sociale = item.Element("raison_sociale").Value;
            adresse1 = item.Element("adresse1").Value;
            adresse2 = item.Element("adresse2").Value;
            code_postal = item.Element("code_postal").Value;
            ville = item.Element("ville").Value;
            telephone = item.Element("telephone").Value;
            interlocuteur = item.Element("interlocuteur").Value;
            note = item.Element("note").Value;
            Int32.TryParse(item.Element("ordre").Value, out ordre);
            Int32.TryParse(item.Element("inactif").Value, out inactif);

            // Returns true whatever parsed or not.
            return true;
        }
        #endregion
    }


}
