/*
 * Holds one RCT_MODE_REGLEMENT row of four columns, filled from a DbDataReader or from an XElement
 * by names equal to the field names. code_mode_reglement is the key and is reached through pkid.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class RCT_MODE_REGLEMENT : GynData, IGynData
    {
        #region Champs persistants
        public int code_mode_reglement = 0;
        public string libelle = String.Empty;
        public int ordre = 0;
        public int inactif = 0;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "RCT_MODE_REGLEMENT";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_mode_reglement";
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
            // pkid reads and writes code_mode_reglement directly.
            get
            {
                return code_mode_reglement;
            }
            set
            {
                code_mode_reglement = value;
            }
        }

        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        /// <summary>
        /// The parameterless constructor leaves libelle empty and the integers at 0; the other
        /// constructors only forward to GynData.
        /// </summary>
        public RCT_MODE_REGLEMENT() { }
        public RCT_MODE_REGLEMENT(int pkID) : base(pkID) { }
        public RCT_MODE_REGLEMENT(XElement item) : base(item) { }
        public RCT_MODE_REGLEMENT(Connexion pCnx) : base(pCnx) { }
        public RCT_MODE_REGLEMENT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public RCT_MODE_REGLEMENT(DbDataReader reader) : base(reader) { }
        public RCT_MODE_REGLEMENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public RCT_MODE_REGLEMENT(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// Only columns that GynDataUtil.CanRead accepts are copied, and the rest keep their
        /// current values. The method always returns true.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // The column is looked up by name through GetOrdinal, so the column order in the query
            // does not matter.
            if (GynDataUtil.CanRead(fields, reader, "code_mode_reglement")) this.code_mode_reglement = reader.GetInt32(reader.GetOrdinal("code_mode_reglement"));




            if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));




            if (GynDataUtil.CanRead(fields, reader, "ordre")) this.ordre = reader.GetInt32(reader.GetOrdinal("ordre"));




            if (GynDataUtil.CanRead(fields, reader, "inactif")) this.inactif = reader.GetInt32(reader.GetOrdinal("inactif"));


            return true;
        }

        /// <summary>
        /// Reads four child elements named after the fields. If any one is absent, Element gives
        /// null and .Value throws NullReferenceException.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_mode_reglement").Value, out this.code_mode_reglement);



            this.libelle = item.Element("libelle").Value;



            // Text that is not an integer, or an empty element, makes TryParse set ordre to 0.
            int.TryParse(item.Element("ordre").Value, out this.ordre);



            // The same rule applies here: "yes" or an empty element sets inactif to 0 rather than
            // keeping an earlier value.
            int.TryParse(item.Element("inactif").Value, out this.inactif);


            return true;
        }
    }
}
