/*
 * Maps one row of the CCAM_PHASE_ACTE table onto an object keyed by code_phase_acte, with nineteen
 * public fields mixing text, integers and one decimal. Values arrive either from a database reader
 * row, where each column is read only when GynDataUtil.CanRead permits it, or from an XML element
 * whose children carry the field names. Both loaders assign the fields in the same order and
 * return true. pkid reads and writes code_phase_acte, and the GynData overrides report the table
 * and key names.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    public class CCAM_PHASE_ACTE : GynData, IGynData
    {
        #region "Constructeurs"
        /// <summary>
        /// Constructors forward unchanged to the GynData constructors of the same shape.
        /// </summary>
        public CCAM_PHASE_ACTE() : base() { }
        public CCAM_PHASE_ACTE(int pkID) : base(pkID) { }
        public CCAM_PHASE_ACTE(XElement item) : base(item) { }
        public CCAM_PHASE_ACTE(Connexion pCnx) : base(pCnx) { }
        public CCAM_PHASE_ACTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_PHASE_ACTE(DbDataReader reader) : base(reader) { }

        #endregion
        #region "Variables"
        private static string _tableName = "CCAM_PHASE_ACTE";
        private static string _keyName = "code_phase_acte";
        /// <summary>
        /// Backing field for pkid: writing either one changes the other.
        /// </summary>
        public int code_phase_acte = 0;
        public string cle_acte = string.Empty;
        /// <summary>
        /// activite and phase are held as text, so the XML loader copies them verbatim and the
        /// reader loader uses GetString.
        /// </summary>
        public string activite = string.Empty;
        public string phase = string.Empty;
        public int nbdents = 0;
        /// <summary>
        /// No check here that agemini does not exceed agemaxi. Each is copied as loaded and
        /// defaults to 0.
        /// </summary>
        public int agemini = 0;
        public int agemaxi = 0;
        public string icr = string.Empty;
        public string classant = string.Empty;
        public int nbseances = 0;
        /// <summary>
        /// The only decimal field. The reader path uses GetDecimal, and the XML path uses
        /// decimal.TryParse under the current culture.
        /// </summary>
        public decimal uniteoeuvre = 0;
        public int coeffuoeuvre = 0;
        public string codepaiement = string.Empty;
        /// <summary>
        /// Stored as an int, so XML text such as "12.50" fails int.TryParse and becomes 0.
        /// </summary>
        public int prixunitaire = 0;
        /// <summary>
        /// Four independent integers, each loaded separately. A failure on one does not affect the
        /// others.
        /// </summary>
        public int coeffdom1 = 0;
        public int coeffdom2 = 0;
        public int coeffdom3 = 0;
        public int coeffdom4 = 0;
        public int chargescab = 0;
        #endregion
        #region "Overrides & Others"
        #region "Gen ovrs"
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_phase_acte; } set { code_phase_acte = value; } }

        /// <summary>
        /// Returns CCAM_PHASE_ACTE for every instance, not any field values.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }
        #endregion
        #region "Load ovrs"
        /// <summary>
        /// Every column is optional at this level: when CanRead refuses one, its field keeps its
        /// current value, so a partial result set fills only some fields. Ordinals are looked up by
        /// name on each read, and each typed getter expects the column to be stored in that type.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields,reader,"code_phase_acte" ))
				code_phase_acte = reader.GetInt32(reader.GetOrdinal("code_phase_acte"));

            if (GynDataUtil.CanRead(fields, reader, "cle_acte"))
                cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));

            if (GynDataUtil.CanRead(fields, reader, "activite"))
                activite = reader.GetString(reader.GetOrdinal("activite"));

            if (GynDataUtil.CanRead(fields, reader, "phase"))
                phase = reader.GetString(reader.GetOrdinal("phase"));

            if (GynDataUtil.CanRead(fields,reader,"nbdents" ))
				nbdents = reader.GetInt32(reader.GetOrdinal("nbdents"));

            if (GynDataUtil.CanRead(fields,reader,"agemini" ))
				agemini = reader.GetInt32(reader.GetOrdinal("agemini"));

            if (GynDataUtil.CanRead(fields,reader,"agemaxi" ))
				agemaxi = reader.GetInt32(reader.GetOrdinal("agemaxi"));

            if (GynDataUtil.CanRead(fields, reader, "icr"))
                icr = reader.GetString(reader.GetOrdinal("icr"));

            if (GynDataUtil.CanRead(fields, reader, "classant"))
                classant = reader.GetString(reader.GetOrdinal("classant"));

            if (GynDataUtil.CanRead(fields,reader,"nbseances" ))
				nbseances = reader.GetInt32(reader.GetOrdinal("nbseances"));

            // GetDecimal, unlike the neighbouring GetInt32 calls, since uniteoeuvre is a decimal
            // field.
            if (GynDataUtil.CanRead(fields,reader,"uniteoeuvre" ))
				uniteoeuvre = reader.GetDecimal(reader.GetOrdinal("uniteoeuvre"));

            if (GynDataUtil.CanRead(fields,reader,"coeffuoeuvre" ))
				coeffuoeuvre = reader.GetInt32(reader.GetOrdinal("coeffuoeuvre"));

            if (GynDataUtil.CanRead(fields, reader, "codepaiement"))
                codepaiement = reader.GetString(reader.GetOrdinal("codepaiement"));

            if (GynDataUtil.CanRead(fields,reader,"prixunitaire" ))
				prixunitaire = reader.GetInt32(reader.GetOrdinal("prixunitaire"));

            if (GynDataUtil.CanRead(fields,reader,"coeffdom1" ))
				coeffdom1 = reader.GetInt32(reader.GetOrdinal("coeffdom1"));

            if (GynDataUtil.CanRead(fields,reader,"coeffdom2" ))
				coeffdom2 = reader.GetInt32(reader.GetOrdinal("coeffdom2"));

            if (GynDataUtil.CanRead(fields,reader,"coeffdom3" ))
				coeffdom3 = reader.GetInt32(reader.GetOrdinal("coeffdom3"));

            if (GynDataUtil.CanRead(fields,reader,"coeffdom4" ))
				coeffdom4 = reader.GetInt32(reader.GetOrdinal("coeffdom4"));

            if (GynDataUtil.CanRead(fields,reader,"chargescab" ))
				chargescab = reader.GetInt32(reader.GetOrdinal("chargescab"));

            return true;
        }
        /// <summary>
        /// All nineteen child elements must exist. Element returns null for a missing one, and
        /// reading Value then throws NullReferenceException partway through, leaving the fields
        /// already assigned.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
			// int.TryParse writes 0 on failure, and that holds for every integer field below.
			int.TryParse( item.Element("code_phase_acte").Value, out code_phase_acte);

			cle_acte = item.Element("cle_acte").Value;

			activite = item.Element("activite").Value;

			phase = item.Element("phase").Value;

			int.TryParse( item.Element("nbdents").Value, out nbdents);

			int.TryParse( item.Element("agemini").Value, out agemini);

			int.TryParse( item.Element("agemaxi").Value, out agemaxi);

			icr = item.Element("icr").Value;

			classant = item.Element("classant").Value;

			int.TryParse( item.Element("nbseances").Value, out nbseances);

			// Parsing depends on the current culture: with en-US, "1.5" gives 1.5, while "1,5" is
			// read with a thousands separator and gives 15. Unparsable text gives 0.
			decimal.TryParse( item.Element("uniteoeuvre").Value, out uniteoeuvre);

			int.TryParse( item.Element("coeffuoeuvre").Value, out coeffuoeuvre);

			codepaiement = item.Element("codepaiement").Value;

			int.TryParse( item.Element("prixunitaire").Value, out prixunitaire);

			int.TryParse( item.Element("coeffdom1").Value, out coeffdom1);

			int.TryParse( item.Element("coeffdom2").Value, out coeffdom2);

			int.TryParse( item.Element("coeffdom3").Value, out coeffdom3);

			int.TryParse( item.Element("coeffdom4").Value, out coeffdom4);

			int.TryParse( item.Element("chargescab").Value, out chargescab);

            return true;
        }
		#endregion
		#endregion
	}
}
