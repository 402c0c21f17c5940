/*
 * Maps one row of the CCAM_MODIFICATEUR_ACTE table onto an object keyed by code_modif_acte. The
 * other fields are cle_acte, code_activite, date_effet and modificateur. An instance is loaded
 * from a database reader row, copying only the columns that GynDataUtil.CanRead accepts, or from
 * an XML element with same-named children. pkid is a direct alias of the key field.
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
    public class CCAM_MODIFICATEUR_ACTE : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Pass-through constructors. All work beyond this class's own members belongs to GynData.
        /// </summary>
        public CCAM_MODIFICATEUR_ACTE() : base() { }
        public CCAM_MODIFICATEUR_ACTE(int pkID) : base(pkID) { }
        public CCAM_MODIFICATEUR_ACTE(XElement item) : base(item) { }
        public CCAM_MODIFICATEUR_ACTE(Connexion pCnx) : base(pCnx) { }
        public CCAM_MODIFICATEUR_ACTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_MODIFICATEUR_ACTE(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_MODIFICATEUR_ACTE";
        private static string _keyName = "code_modif_acte";
        /// <summary>
        /// pkid gets and sets this field, so the two are always equal.
        /// </summary>
        public int code_modif_acte = 0;
        public string cle_acte = string.Empty;
        /// <summary>
        /// Held as text, and so copied with GetString from a reader and verbatim from XML, with no
        /// numeric parsing.
        /// </summary>
        public string code_activite = string.Empty;
        /// <summary>
        /// DateTime.MinValue until a load provides a valid date.
        /// </summary>
        public DateTime date_effet = new DateTime();
        public string modificateur = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Not written by XmlSerializer. The key value still goes out through code_modif_acte.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_modif_acte; } set { code_modif_acte = value; } }

        /// <summary>
        /// Same output for every instance: the table name.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Copies the five columns in declaration order, each behind a CanRead check. A skipped
        /// column leaves its field unchanged, and the typed getters expect matching column types.
        /// Always true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_modif_acte" ))
				code_modif_acte = reader.GetInt32(reader.GetOrdinal("code_modif_acte"));

            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))
                cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));

            if (GynDataUtil.CanRead(fields, reader, "code_activite"))
                code_activite = reader.GetString(reader.GetOrdinal("code_activite"));

            if (GynDataUtil.CanRead(fields, reader, "date_effet"))
                date_effet = reader.GetDateTime(reader.GetOrdinal("date_effet"));

            if (GynDataUtil.CanRead(fields, reader, "modificateur"))
                modificateur = reader.GetString(reader.GetOrdinal("modificateur"));

            return true;
        }
        /// <summary>
        /// A missing child element throws NullReferenceException on Value, because Element returns
        /// null.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// A failed parse stores 0: "abc" gives code_modif_acte = 0.
			int.TryParse( item.Element("code_modif_acte").Value, out code_modif_acte);

			cle_acte = item.Element("cle_acte").Value;

			code_activite = item.Element("code_activite").Value;

            // Culture-dependent parse. On failure date_effet becomes DateTime.MinValue.
            DateTime.TryParse(item.Element("date_effet").Value, out date_effet);

			modificateur = item.Element("modificateur").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
