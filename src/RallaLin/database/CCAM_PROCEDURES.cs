/*
 * Maps one row of the CCAM_PROCEDURES table onto an object keyed by code_procedure, with cle_acte,
 * date_effet and cle_procedure. It is loaded from a database reader row, where each column is
 * guarded by GynDataUtil.CanRead, or from an XML element with same-named children. pkid is a
 * direct alias of code_procedure.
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
    public class CCAM_PROCEDURES : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Each constructor only forwards its arguments to GynData.
        /// </summary>
        public CCAM_PROCEDURES() : base() { }
        public CCAM_PROCEDURES(int pkID) : base(pkID) { }
        public CCAM_PROCEDURES(XElement item) : base(item) { }
        public CCAM_PROCEDURES(Connexion pCnx) : base(pCnx) { }
        public CCAM_PROCEDURES(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_PROCEDURES(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_PROCEDURES";
        private static string _keyName = "code_procedure";
        /// <summary>
        /// Read and written through pkid as well.
        /// </summary>
        public int code_procedure = 0;
        public string cle_acte = string.Empty;
        /// <summary>
        /// DateTime.MinValue until a load provides a date.
        /// </summary>
        public DateTime date_effet = new DateTime();
        public string cle_procedure = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// XmlSerializer skips these members. code_procedure still carries the key.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_procedure; } set { code_procedure = value; } }

        /// <summary>
        /// Same result for all instances: CCAM_PROCEDURES.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Reads the four columns one by one when CanRead allows, and leaves any refused column's
        /// field unchanged. Returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_procedure" ))
				code_procedure = reader.GetInt32(reader.GetOrdinal("code_procedure"));

            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))
                cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));

            if (GynDataUtil.CanRead(fields, reader, "date_effet"))
                date_effet = reader.GetDateTime(reader.GetOrdinal("date_effet"));

            if (GynDataUtil.CanRead(fields, reader, "cle_procedure"))
                cle_procedure = reader.GetString(reader.GetOrdinal("cle_procedure"));

            return true;
        }
        /// <summary>
        /// Throws NullReferenceException if a child element is missing. cle_acte and cle_procedure
        /// are copied as raw text.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// An unparsable key becomes 0.
			int.TryParse( item.Element("code_procedure").Value, out code_procedure);

			cle_acte = item.Element("cle_acte").Value;

            // Current-culture parse. On failure date_effet is set to DateTime.MinValue.
            DateTime.TryParse(item.Element("date_effet").Value, out date_effet);

			cle_procedure = item.Element("cle_procedure").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
