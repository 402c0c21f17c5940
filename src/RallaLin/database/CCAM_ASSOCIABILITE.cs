/*
 * Maps one row of the CCAM_ASSOCIABILITE table onto an object whose public fields mirror its
 * columns, keyed by code_associabilite. An instance is filled either from the current row of a
 * database reader or from an XML element whose child elements use the column names. The tableName,
 * keyName and pkid overrides expose the table name, the key column name and the key value through
 * members declared by GynData. pkid reads and writes the key field directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    public class CCAM_ASSOCIABILITE : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Every constructor passes its arguments unchanged to the matching GynData constructor and
        /// adds no work of its own here.
        /// </summary>
        public CCAM_ASSOCIABILITE() : base() { }
        public CCAM_ASSOCIABILITE(int pkID) : base(pkID) { }
        public CCAM_ASSOCIABILITE(XElement item) : base(item) { }
        public CCAM_ASSOCIABILITE(Connexion pCnx) : base(pCnx) { }
        public CCAM_ASSOCIABILITE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_ASSOCIABILITE(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        /// <summary>
        /// Static, so every instance shares it. tableName returns it, and so does ToString.
        /// </summary>
        private static string _tableName = "CCAM_ASSOCIABILITE";
        private static string _keyName = "code_associabilite";
        /// <summary>
        /// Primary key value. pkid reads and writes this same field, so setting either one changes
        /// both.
        /// </summary>
        public int code_associabilite = 0;
        public string cle_acte = string.Empty;
        public int activite = 0;
        /// <summary>
        /// Starts as DateTime.MinValue and stays there until a load supplies a parsable date.
        /// </summary>
        public DateTime date_effet = new DateTime();
        public string acte_asso = string.Empty;
        public int activite_asso = 0;
        public int regle = 0;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// XmlIgnore keeps these members out of XmlSerializer output. The key is still written
        /// once, through the public code_associabilite field that pkid aliases.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_associabilite; } set { code_associabilite = value; } }

        /// <summary>
        /// Returns the table name, not row data, so every instance prints as CCAM_ASSOCIABILITE
        /// whatever its values.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// A column is copied only when GynDataUtil.CanRead allows it for this reader and field
        /// map. A skipped column leaves its field at its current value. Each read looks the ordinal
        /// up again by name, and each typed getter expects the column to hold that type already.
        /// The method returns true in every case.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_associabilite" ))
				code_associabilite = reader.GetInt32(reader.GetOrdinal("code_associabilite"));

            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))
                cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));

            if (GynDataUtil.CanRead(fields,reader,"activite" ))
				activite = reader.GetInt32(reader.GetOrdinal("activite"));

            if (GynDataUtil.CanRead(fields, reader, "date_effet"))
                date_effet = reader.GetDateTime(reader.GetOrdinal("date_effet"));

            if (GynDataUtil.CanRead(fields, reader, "acte_asso"))
                acte_asso = reader.GetString(reader.GetOrdinal("acte_asso"));

            if (GynDataUtil.CanRead(fields,reader,"activite_asso" ))
				activite_asso = reader.GetInt32(reader.GetOrdinal("activite_asso"));

            if (GynDataUtil.CanRead(fields,reader,"regle" ))
				regle = reader.GetInt32(reader.GetOrdinal("regle"));

            return true;
        }
        /// <summary>
        /// Needs every named child element. Element returns null for a missing one, and reading
        /// Value then throws NullReferenceException. Text fields take the element text as is, and
        /// numeric fields are parsed leniently.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// int.TryParse writes 0 on failure, so "12.0" or an empty element yields 0 rather than
			// an error, while " 12 " parses to 12.
			int.TryParse( item.Element("code_associabilite").Value, out code_associabilite);

			cle_acte = item.Element("cle_acte").Value;

			int.TryParse( item.Element("activite").Value, out activite);

            // DateTime.TryParse follows the current culture. Text it cannot parse sets date_effet
            // to DateTime.MinValue.
            DateTime.TryParse(item.Element("date_effet").Value, out date_effet);

			acte_asso = item.Element("acte_asso").Value;

			int.TryParse( item.Element("activite_asso").Value, out activite_asso);

			int.TryParse( item.Element("regle").Value, out regle);

            return true;
        }
		#endregion
		#endregion
	}
}
