/*
 * Maps one row of the CCAM_TYPE_NOTE table onto an object keyed by code_type_note, holding an
 * integer type_note and its libelle text. It is filled either from a database reader row, one
 * column at a time when GynDataUtil.CanRead allows, or from an XML element with matching child
 * names. pkid reads and writes code_type_note.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    public class CCAM_TYPE_NOTE : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Pass-through constructors to GynData.
        /// </summary>
        public CCAM_TYPE_NOTE() : base() { }
        public CCAM_TYPE_NOTE(int pkID) : base(pkID) { }
        public CCAM_TYPE_NOTE(XElement item) : base(item) { }
        public CCAM_TYPE_NOTE(Connexion pCnx) : base(pCnx) { }
        public CCAM_TYPE_NOTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_TYPE_NOTE(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_TYPE_NOTE";
        private static string _keyName = "code_type_note";
        /// <summary>
        /// The key field, distinct from type_note. pkid maps to this one only.
        /// </summary>
        public int code_type_note = 0;
        public int type_note = 0;
        public string libelle = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Excluded from XmlSerializer output. The key appears through code_type_note.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_type_note; } set { code_type_note = value; } }

        /// <summary>
        /// Returns the table name for every instance.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Copies two integer columns and one string column, each guarded by CanRead. A refused
        /// column keeps its value. Always true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_type_note" ))
				code_type_note = reader.GetInt32(reader.GetOrdinal("code_type_note"));

            if (GynDataUtil.CanRead(fields,reader,"type_note" ))
				type_note = reader.GetInt32(reader.GetOrdinal("type_note"));

            if (GynDataUtil.CanRead(fields, reader, "libelle"))
                libelle = reader.GetString(reader.GetOrdinal("libelle"));

            return true;
        }
        /// <summary>
        /// Needs all three child elements, or Value throws NullReferenceException.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// Failed integer parses, as with "n/a", leave the field at 0.
			int.TryParse( item.Element("code_type_note").Value, out code_type_note);

			int.TryParse( item.Element("type_note").Value, out type_note);

			libelle = item.Element("libelle").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
