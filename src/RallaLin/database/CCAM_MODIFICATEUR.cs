/*
 * Maps one row of the CCAM_MODIFICATEUR table onto an object keyed by code_modificateur, with the
 * modificateur and libelle text columns. It is filled either from a database reader row, where
 * each column is read only when GynDataUtil.CanRead permits, or from an XML element carrying the
 * same names. pkid maps straight onto code_modificateur.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    public class CCAM_MODIFICATEUR : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Each constructor hands its arguments to the equivalent GynData constructor unchanged.
        /// </summary>
        public CCAM_MODIFICATEUR() : base() { }
        public CCAM_MODIFICATEUR(int pkID) : base(pkID) { }
        public CCAM_MODIFICATEUR(XElement item) : base(item) { }
        public CCAM_MODIFICATEUR(Connexion pCnx) : base(pCnx) { }
        public CCAM_MODIFICATEUR(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_MODIFICATEUR(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_MODIFICATEUR";
        private static string _keyName = "code_modificateur";
        /// <summary>
        /// Same storage as pkid, so the key can be set through either name.
        /// </summary>
        public int code_modificateur = 0;
        public string modificateur = string.Empty;
        public string libelle = string.Empty;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Hidden from XmlSerializer. code_modificateur still carries the key in serialized output.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_modificateur; } set { code_modificateur = value; } }

        /// <summary>
        /// Prints CCAM_MODIFICATEUR for every instance.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Reads code_modificateur as Int32 and the other two columns as strings, each only when
        /// CanRead agrees. A refused column keeps its old value. Returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_modificateur" ))
				code_modificateur = reader.GetInt32(reader.GetOrdinal("code_modificateur"));

            if (GynDataUtil.CanRead(fields, reader, "modificateur"))
                modificateur = reader.GetString(reader.GetOrdinal("modificateur"));

            if (GynDataUtil.CanRead(fields, reader, "libelle"))
                libelle = reader.GetString(reader.GetOrdinal("libelle"));

            return true;
        }
        /// <summary>
        /// Throws NullReferenceException if any of the three child elements is missing. An
        /// unparsable key becomes 0 through int.TryParse.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			int.TryParse( item.Element("code_modificateur").Value, out code_modificateur);

			modificateur = item.Element("modificateur").Value;

			libelle = item.Element("libelle").Value;

            return true;
        }
		#endregion
		#endregion
	}
}
