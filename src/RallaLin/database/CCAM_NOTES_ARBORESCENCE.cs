/*
 * Maps one row of the CCAM_NOTES_ARBORESCENCE table onto an object keyed by code_note_arb. It
 * carries the integers code_menu and type_note plus the note text. Instances load from a database
 * reader row, column by column behind GynDataUtil.CanRead, or from an XML element with matching
 * child names. pkid is wired straight to code_note_arb.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    public class CCAM_NOTES_ARBORESCENCE : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// No logic here: the arguments go unchanged to GynData.
        /// </summary>
        public CCAM_NOTES_ARBORESCENCE() : base() { }
        public CCAM_NOTES_ARBORESCENCE(int pkID) : base(pkID) { }
        public CCAM_NOTES_ARBORESCENCE(XElement item) : base(item) { }
        public CCAM_NOTES_ARBORESCENCE(Connexion pCnx) : base(pCnx) { }
        public CCAM_NOTES_ARBORESCENCE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_NOTES_ARBORESCENCE(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_NOTES_ARBORESCENCE";
        private static string _keyName = "code_note_arb";
        /// <summary>
        /// Shares its value with pkid in both directions.
        /// </summary>
        public int code_note_arb = 0;
        /// <summary>
        /// Integer column. In XML, text that does not parse as an integer yields 0.
        /// </summary>
        public int code_menu = 0;
        public int type_note = 0;
        public string note = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Omitted by XmlSerializer. The key is serialized through code_note_arb.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_note_arb; } set { code_note_arb = value; } }

        /// <summary>
        /// Every instance renders as CCAM_NOTES_ARBORESCENCE.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Reads three integer columns and one string column, each only when CanRead allows. A
        /// refused column keeps its existing value. Always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_note_arb" ))
				code_note_arb = reader.GetInt32(reader.GetOrdinal("code_note_arb"));

            if (GynDataUtil.CanRead(fields,reader,"code_menu" ))
				code_menu = reader.GetInt32(reader.GetOrdinal("code_menu"));

            if (GynDataUtil.CanRead(fields,reader,"type_note" ))
				type_note = reader.GetInt32(reader.GetOrdinal("type_note"));

            if (GynDataUtil.CanRead(fields, reader, "note"))
                note = reader.GetString(reader.GetOrdinal("note"));

            return true;
        }
        /// <summary>
        /// A missing child element throws NullReferenceException when Value is read.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// Failed integer parses store 0, for example " 7 " gives 7 but "7a" gives 0.
			int.TryParse( item.Element("code_note_arb").Value, out code_note_arb);

			int.TryParse( item.Element("code_menu").Value, out code_menu);

			int.TryParse( item.Element("type_note").Value, out type_note);

			note = item.Element("note").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
