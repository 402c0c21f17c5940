/*
 * Maps one row of the CCAM_INCOMPATIBILITE table onto an object keyed by code_incompatibilite,
 * holding cle_acte, date_effet and incompatible. An instance is loaded either column by column
 * from a database reader row or element by element from XML with matching names. The GynData
 * overrides report the table name, the key column name and the key value, and the key value is the
 * code_incompatibilite field itself.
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
    public class CCAM_INCOMPATIBILITE : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Constructors only forward their arguments to the corresponding GynData constructors.
        /// </summary>
        public CCAM_INCOMPATIBILITE() : base() { }
        public CCAM_INCOMPATIBILITE(int pkID) : base(pkID) { }
        public CCAM_INCOMPATIBILITE(XElement item) : base(item) { }
        public CCAM_INCOMPATIBILITE(Connexion pCnx) : base(pCnx) { }
        public CCAM_INCOMPATIBILITE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_INCOMPATIBILITE(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_INCOMPATIBILITE";
        private static string _keyName = "code_incompatibilite";
        /// <summary>
        /// Aliased by pkid: writing pkid overwrites this field, and reading pkid returns it.
        /// </summary>
        public int code_incompatibilite = 0;
        public string cle_acte = string.Empty;
        /// <summary>
        /// Default DateTime.MinValue. It remains so when neither loader supplies a usable date.
        /// </summary>
        public DateTime date_effet = new DateTime();
        public string incompatible = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Excluded from XmlSerializer output. The key is still serialized through the public
        /// code_incompatibilite field.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_incompatibilite; } set { code_incompatibilite = value; } }

        /// <summary>
        /// Yields the table name for every instance, never the row contents.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Each column is guarded by GynDataUtil.CanRead. Columns it rejects keep their previous
        /// field values, so loading into an already-filled object can mix old and new data. Always
        /// returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_incompatibilite" ))
				code_incompatibilite = reader.GetInt32(reader.GetOrdinal("code_incompatibilite"));

            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))
                cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));

            if (GynDataUtil.CanRead(fields, reader, "date_effet"))
                date_effet = reader.GetDateTime(reader.GetOrdinal("date_effet"));

            if (GynDataUtil.CanRead(fields, reader, "incompatible"))
                incompatible = reader.GetString(reader.GetOrdinal("incompatible"));

            return true;
        }
        /// <summary>
        /// Missing child elements make Value throw NullReferenceException. The strings cle_acte and
        /// incompatible are copied verbatim.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// A non-integer value leaves code_incompatibilite at 0, because int.TryParse writes 0
			// when it fails.
			int.TryParse( item.Element("code_incompatibilite").Value, out code_incompatibilite);

			cle_acte = item.Element("cle_acte").Value;

            // Unparsable or empty text sets date_effet to DateTime.MinValue.
            DateTime.TryParse(item.Element("date_effet").Value, out date_effet);

			incompatible = item.Element("incompatible").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
