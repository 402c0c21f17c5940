/*
 * Maps a PAR_ORDO_MOMENT row: a key code_moment, a label and a time. The row is loaded from a
 * database reader or an XML element and is displayed by its label.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database {
	// PAR_ORDO_MOMENT
	public class PAR_ORDO_MOMENT : GynData, IGynData {
		/// <summary>
		/// Defaults to TimeSpan.Zero. heure_xml round-trips it as text, for example 07:45:00.
		/// </summary>
		[XmlIgnore]
		public TimeSpan heure;  // heure
		// XmlSerializer écrit un TimeSpan vide : en XML, l'heure passe en texte
		[XmlElement("heure")]
		public string heure_xml { get { return heure.ToString(); } set { heure = TimeSpan.Parse(value); } }
		
		private static string _tableName = "PAR_ORDO_MOMENT";
		private static string _keyName = "code_moment";

		[System.Xml.Serialization.XmlIgnore]
		public override string tableName {
			get { return _tableName; }
		}
		[System.Xml.Serialization.XmlIgnore]
		public override string keyName {
			get { return _keyName; }
		}

		/// <summary>
		/// Aliases code_moment, so setting pkid sets the key field directly.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override int pkid {
            get { return code_moment; }
            set { code_moment = value; }
        }

		/// <summary>
		/// Returns libelle, so a list of moments displays their labels. An unloaded instance prints
		/// an empty string.
		/// </summary>
		public override string ToString() {
			return libelle;
		}

		// PAR_ORDO_MOMENT data
		public int code_moment = 0;  // code_moment
		public string libelle = string.Empty;  // libelle
		
		public PAR_ORDO_MOMENT() : base() { }
		public PAR_ORDO_MOMENT(int pkID) : base(pkID) { }
		public PAR_ORDO_MOMENT(XElement item) : base(item) { }
		public PAR_ORDO_MOMENT(Connexion pCnx) : base(pCnx) { }
		public PAR_ORDO_MOMENT(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public PAR_ORDO_MOMENT(DbDataReader reader) : base(reader) { }
		public PAR_ORDO_MOMENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public PAR_ORDO_MOMENT(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

		/// <summary>
		/// Only columns that GynDataUtil.CanRead accepts are copied. heure is read as text and
		/// parsed, so text like 8 means eight days and an invalid value throws FormatException.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {
			if( GynDataUtil.CanRead(fields, reader, "code_moment")) { code_moment = reader.GetInt32(reader.GetOrdinal("code_moment")); }
			if( GynDataUtil.CanRead(fields, reader, "libelle")) { libelle = reader.GetString(reader.GetOrdinal("libelle")); }
			if( GynDataUtil.CanRead(fields, reader, "heure")) { heure = TimeSpan.Parse(reader.GetString(reader.GetOrdinal("heure"))); }
			return true;
		}

		/// <summary>
		/// All three elements must exist. A bad code_moment becomes 0, but a bad or empty heure
		/// throws from TimeSpan.Parse.
		/// </summary>
		public override bool loadFromXML(XElement item) {
			int.TryParse(item.Element("code_moment").Value, out code_moment);
			libelle = item.Element("libelle").Value;
			heure = TimeSpan.Parse(item.Element("heure").Value);
			return true;
		}


	}
} // endOf RallaLin.database
