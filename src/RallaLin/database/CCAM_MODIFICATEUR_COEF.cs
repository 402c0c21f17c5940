/*
 * Maps one row of the CCAM_MODIFICATEUR_COEF table onto an object keyed by code_modif_coef. It
 * holds a modificateur text, a date_debut/date_fin pair and the integers forfait and coefficient.
 * Loading comes either from a database reader row, one CanRead-guarded column at a time, or from
 * an XML element with matching child names. pkid reads and writes code_modif_coef.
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
    public class CCAM_MODIFICATEUR_COEF : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Constructors delegate directly to GynData with the same arguments.
        /// </summary>
        public CCAM_MODIFICATEUR_COEF() : base() { }
        public CCAM_MODIFICATEUR_COEF(int pkID) : base(pkID) { }
        public CCAM_MODIFICATEUR_COEF(XElement item) : base(item) { }
        public CCAM_MODIFICATEUR_COEF(Connexion pCnx) : base(pCnx) { }
        public CCAM_MODIFICATEUR_COEF(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_MODIFICATEUR_COEF(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_MODIFICATEUR_COEF";
        private static string _keyName = "code_modif_coef";
        /// <summary>
        /// The storage behind pkid.
        /// </summary>
        public int code_modif_coef = 0;
        public string modificateur = string.Empty;
        /// <summary>
        /// Both dates start at DateTime.MinValue. Nothing in this class checks that date_fin comes
        /// after date_debut; each is copied as stored.
        /// </summary>
        public DateTime date_debut = new DateTime();
        public DateTime date_fin = new DateTime();
        /// <summary>
        /// Integers: GetInt32 expects integer columns, and in XML an entry such as "1.5" fails
        /// int.TryParse and becomes 0.
        /// </summary>
        public int forfait = 0;
        public int coefficient = 0;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        /// <summary>
        /// Left out by XmlSerializer. code_modif_coef is serialized in its place.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_modif_coef; } set { code_modif_coef = value; } }

        /// <summary>
        /// Returns CCAM_MODIFICATEUR_COEF for any instance.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Each of the six columns is read only when GynDataUtil.CanRead allows it. Rejected
        /// columns keep their existing values. The result is true regardless.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_modif_coef" ))
				code_modif_coef = reader.GetInt32(reader.GetOrdinal("code_modif_coef"));

            if (GynDataUtil.CanRead(fields, reader, "modificateur"))
                modificateur = reader.GetString(reader.GetOrdinal("modificateur"));

            if (GynDataUtil.CanRead(fields, reader, "date_debut"))
                date_debut = reader.GetDateTime(reader.GetOrdinal("date_debut"));

            if (GynDataUtil.CanRead(fields, reader, "date_fin"))
                date_fin = reader.GetDateTime(reader.GetOrdinal("date_fin"));

            if (GynDataUtil.CanRead(fields,reader,"forfait" ))
				forfait = reader.GetInt32(reader.GetOrdinal("forfait"));

            if (GynDataUtil.CanRead(fields,reader,"coefficient" ))
				coefficient = reader.GetInt32(reader.GetOrdinal("coefficient"));

            return true;
        }
        /// <summary>
        /// Every listed child element must be present, or Value throws NullReferenceException.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			int.TryParse( item.Element("code_modif_coef").Value, out code_modif_coef);

			modificateur = item.Element("modificateur").Value;

            // Each date parses on its own. If only date_fin is unparsable, date_debut is kept and
            // date_fin falls to DateTime.MinValue.
            DateTime.TryParse(item.Element("date_debut").Value, out date_debut);

            DateTime.TryParse(item.Element("date_fin").Value, out date_fin);

			// A failed parse writes 0, so "x" gives forfait = 0 and coefficient is still parsed on
			// the next line.
			int.TryParse( item.Element("forfait").Value, out forfait);

			int.TryParse( item.Element("coefficient").Value, out coefficient);

            return true;
        }
		#endregion
		#endregion
	}
}
