/*
 * Represents one row of the ANT_CATEGORIE table as an object with four public fields, and gives
 * GynData the table name, key column and key value through overridden properties. The fields are
 * filled either from the current row of a DbDataReader or from an XML element whose children carry
 * the same names as the fields. The constructors only pass their arguments on to the base class.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;


namespace RallaLin.database
{
    public class ANT_CATEGORIE : GynData, IGynData
    {
        private static string _tableName = "ANT_CATEGORIE";
        private static string _keyName = "code_categorie";

        /// <summary>
        /// Primary key value; pkid reads and writes this field directly.
        /// </summary>
        public int code_categorie = 0;
        public string libelle = string.Empty;
        public string codes_groupes = string.Empty;
        /// <summary>
        /// ATCD.CategsForUser matches this column with LIKE '%,&lt;id&gt;,%', so a doctor id is
        /// found only when there is a comma on each side of it.
        /// </summary>
        public string codes_medecins = string.Empty;

        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        [XmlIgnore]
        public override string keyName
        {
            get
            {
                return _keyName;
            }
        }

        [XmlIgnore]
        public override int pkid
        {
            get
            {
                return this.code_categorie;
            }
            set
            {
                this.code_categorie = value;
            }
        }

        /// <summary>
        /// Prefixes four spaces to libelle, so a libelle of "Suivi" is shown as "    Suivi".
        /// </summary>
        public override string ToString()
        {
            return "    " + this.libelle;
        }

        public ANT_CATEGORIE() : base() { }

        public ANT_CATEGORIE(int pkID) : base(pkID) { }

        public ANT_CATEGORIE(XElement item)
            : base(item)
        {
        }

        public ANT_CATEGORIE(Connexion pCnx)
            : base(pCnx)
        {
        }

        public ANT_CATEGORIE(Connexion pCnx, int pkID)
            : base(pCnx, pkID)
        {
        }

        public ANT_CATEGORIE(DbDataReader reader)
            : base(reader)
        {
        }

        public ANT_CATEGORIE(Connexion pCnx, DbDataReader reader)
            : base(pCnx, reader)
        {
        }

        public override bool loadFromReader(DbDataReader reader)
        {
            // A NULL column leaves its field unchanged, so a fresh object keeps 0 or an empty
            // string. GetOrdinal throws if the reader lacks the column. Always returns true.
            if (!reader.IsDBNull(reader.GetOrdinal("code_categorie"))) this.code_categorie = reader.GetInt32(reader.GetOrdinal("code_categorie"));
            if (!reader.IsDBNull(reader.GetOrdinal("libelle"))) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if (!reader.IsDBNull(reader.GetOrdinal("codes_groupes"))) this.codes_groupes = reader.GetString(reader.GetOrdinal("codes_groupes"));
            if (!reader.IsDBNull(reader.GetOrdinal("codes_medecins"))) this.codes_medecins = reader.GetString(reader.GetOrdinal("codes_medecins"));
            return true;
        }

        public override bool loadFromXML(XElement item)
        {
            // Element returns null for a missing child, and .Value then throws. Non-numeric text
            // makes TryParse store 0.
            Int32.TryParse(item.Element("code_categorie").Value, out this.code_categorie);
            this.libelle = item.Element("libelle").Value;
            this.codes_groupes = item.Element("codes_groupes").Value;
            this.codes_medecins = item.Element("codes_medecins").Value;
            return true;
        }
    }
}
