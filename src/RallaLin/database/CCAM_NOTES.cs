/*
 * Maps one row of the CCAM_NOTES table onto an object keyed by code_note, with cle_acte, an
 * integer type_note and the note text. It is filled from a database reader row, copying only the
 * columns that GynDataUtil.CanRead admits, or from an XML element whose children share the column
 * names. pkid is the code_note field under another name.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    public class CCAM_NOTES : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Each constructor simply forwards to its GynData counterpart.
        /// </summary>
        public CCAM_NOTES() : base() { }
        public CCAM_NOTES(int pkID) : base(pkID) { }
        public CCAM_NOTES(XElement item) : base(item) { }
        public CCAM_NOTES(Connexion pCnx) : base(pCnx) { }
        public CCAM_NOTES(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_NOTES(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_NOTES";
        private static string _keyName = "code_note";
        /// <summary>
        /// pkid reads and writes this field.
        /// </summary>
        public int code_note = 0;
        public string cle_acte = string.Empty;
        /// <summary>
        /// Integer here, so a reader column must be readable with GetInt32, and XML text must parse
        /// as an integer or becomes 0.
        /// </summary>
        public int type_note = 0;
        public string note = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Hidden from XmlSerializer. code_note carries the key instead.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_note; } set { code_note = value; } }

        /// <summary>
        /// Prints the table name, not the note.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Copies the four columns, each guarded by CanRead. Columns not allowed keep their prior
        /// values. Returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_note" ))
				code_note = reader.GetInt32(reader.GetOrdinal("code_note"));

            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))
                cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));

            if (GynDataUtil.CanRead(fields,reader,"type_note" ))
				type_note = reader.GetInt32(reader.GetOrdinal("type_note"));

            if (GynDataUtil.CanRead(fields, reader, "note"))
                note = reader.GetString(reader.GetOrdinal("note"));

            return true;
        }
        /// <summary>
        /// Throws NullReferenceException if a child element is absent. note and cle_acte take the
        /// raw element text.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// Non-numeric text leaves code_note at 0.
			int.TryParse( item.Element("code_note").Value, out code_note);

			cle_acte = item.Element("cle_acte").Value;

			int.TryParse( item.Element("type_note").Value, out type_note);

			note = item.Element("note").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
