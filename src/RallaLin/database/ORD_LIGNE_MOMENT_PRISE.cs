/*
 * Maps one ORD_LIGNE_MOMENT_PRISE row onto public fields, which can be filled from a database
 * reader or an XML element and serialised back to XML. Overrides give GynData the table name, key
 * column and pkid, and each constructor passes its arguments unchanged to the matching base
 * constructor. The row carries code_sous_ordonnance, the column ORD_SOUS_ORDONNANCE uses as its
 * key. heure_prise is a TimeSpan in memory but text both in the reader and in XML.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database {
	// ORD_LIGNE_MOMENT_PRISE
	public class ORD_LIGNE_MOMENT_PRISE : GynData, IGynData {
		/// <summary>
		/// TimeSpan.Zero until loaded. Both loaders use TimeSpan.Parse, so a bare 8 means eight
		/// days, not eight hours.
		/// </summary>
		[XmlIgnore]
		public TimeSpan heure_prise;  // heure_prise
		// XmlSerializer écrit un TimeSpan vide : en XML, l'heure passe en texte
		[XmlElement("heure_prise")]
		public string heure_prise_xml { get { return heure_prise.ToString(); } set { heure_prise = TimeSpan.Parse(value); } }
		
		private static string _tableName = "ORD_LIGNE_MOMENT_PRISE";
		private static string _keyName = "code_ligne_moment_prise";

		[System.Xml.Serialization.XmlIgnore]
		public override string tableName {
			get { return _tableName; }
		}
		[System.Xml.Serialization.XmlIgnore]
		public override string keyName {
			get { return _keyName; }
		}

		/// <summary>
		/// Aliases code_ligne_moment_prise, so writing pkid writes the key field. XmlIgnore keeps
		/// the key from being written twice.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override int pkid {
            get { return code_ligne_moment_prise; }
            set { code_ligne_moment_prise = value; }
        }

		public override string ToString() {
			return tableName;
		}

		// ORD_LIGNE_MOMENT_PRISE data
		public int code_ligne_moment_prise = 0;  // code_ligne_moment_prise
		public int code_sous_ordonnance = 0;  // code_sous_ordonnance
		public int code_ordonnance = 0;  // code_ordonnance
		public int num_ordre = 0;  // num_ordre
		public decimal quantite = 0;  // quantite
		public string unite_prise = string.Empty;  // unite_prise
		public string moment_prise = string.Empty;  // moment_prise
		public string note = string.Empty;  // note
		
		public ORD_LIGNE_MOMENT_PRISE() : base() { }
		public ORD_LIGNE_MOMENT_PRISE(int pkID) : base(pkID) { }
		public ORD_LIGNE_MOMENT_PRISE(XElement item) : base(item) { }
		public ORD_LIGNE_MOMENT_PRISE(Connexion pCnx) : base(pCnx) { }
		public ORD_LIGNE_MOMENT_PRISE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public ORD_LIGNE_MOMENT_PRISE(DbDataReader reader) : base(reader) { }
		public ORD_LIGNE_MOMENT_PRISE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public ORD_LIGNE_MOMENT_PRISE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

		/// <summary>
		/// Copies a column only when GynDataUtil.CanRead accepts it for this reader and field map,
		/// and skipped columns leave their fields as they were. Always returns true. If a read
		/// throws, the fields above it are already assigned.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {
			if( GynDataUtil.CanRead(fields, reader, "code_ligne_moment_prise")) { code_ligne_moment_prise = reader.GetInt32(reader.GetOrdinal("code_ligne_moment_prise")); }
			if( GynDataUtil.CanRead(fields, reader, "num_ordre")) { num_ordre = reader.GetInt32(reader.GetOrdinal("num_ordre")); }
			if( GynDataUtil.CanRead(fields, reader, "quantite")) { quantite = reader.GetDecimal(reader.GetOrdinal("quantite")); }
			if( GynDataUtil.CanRead(fields, reader, "unite_prise")) { unite_prise = reader.GetString(reader.GetOrdinal("unite_prise")); }
			if( GynDataUtil.CanRead(fields, reader, "moment_prise")) { moment_prise = reader.GetString(reader.GetOrdinal("moment_prise")); }
			// Text such as 08:30:00 gives 8 h 30. Text that TimeSpan.Parse rejects raises
			// FormatException.
			if( GynDataUtil.CanRead(fields, reader, "heure_prise")) { heure_prise = TimeSpan.Parse(reader.GetString(reader.GetOrdinal("heure_prise"))); }
			if( GynDataUtil.CanRead(fields, reader, "note")) { note = reader.GetString(reader.GetOrdinal("note")); }
			if( GynDataUtil.CanRead(fields, reader, "code_sous_ordonnance")) { code_sous_ordonnance = reader.GetInt32(reader.GetOrdinal("code_sous_ordonnance")); }
			if( GynDataUtil.CanRead(fields, reader, "code_ordonnance")) { code_ordonnance = reader.GetInt32(reader.GetOrdinal("code_ordonnance")); }
			return true;
		}

		/// <summary>
		/// Each element must exist, because Element returns null for a missing name and .Value then
		/// throws. Numbers use TryParse with its result ignored, so bad text leaves 0.
		/// </summary>
		public override bool loadFromXML(XElement item) {
			int.TryParse(item.Element("code_ligne_moment_prise").Value, out code_ligne_moment_prise);
			int.TryParse(item.Element("num_ordre").Value, out num_ordre);
			decimal.TryParse(item.Element("quantite").Value, out quantite);
			unite_prise = item.Element("unite_prise").Value;
			moment_prise = item.Element("moment_prise").Value;
			// Uses the same element name that heure_prise_xml writes, so serialiser output loads
			// back. An empty element throws.
			heure_prise = TimeSpan.Parse(item.Element("heure_prise").Value);
			note = item.Element("note").Value;
			int.TryParse(item.Element("code_sous_ordonnance").Value, out code_sous_ordonnance);
			int.TryParse(item.Element("code_ordonnance").Value, out code_ordonnance);
			return true;
		}


	}
} // endOf RallaLin.database
