/*
 * Maps one ORD_SOUS_ORDONNANCE row onto public fields, keyed by code_sous_ordonnance, a column
 * ORD_LIGNE_MOMENT_PRISE also carries. Besides six fields of its own (niveau, genre, donnees,
 * code_donnee, reference, no_ordre), it holds the three date_*_trt dates and the same fields as
 * ORD_LIGNE_ORDONNANCE from ald to cout_ligne, loaded by the same rules. loadFromReader copies
 * whichever columns GynDataUtil.CanRead allows, while loadFromXML requires every element. The
 * XmlSerializer attributes govern the way back out to XML.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database {
	// ORD_SOUS_ORDONNANCE
	public class ORD_SOUS_ORDONNANCE : GynData, IGynData {
		/// <summary>
		/// DateTime.MinValue until loaded. After loadFromXML, a date whose text does not parse is
		/// MinValue too.
		/// </summary>
		public DateTime date_debut_trt;  // date_debut_trt
		public DateTime date_fin_trt;  // date_fin_trt
		public DateTime date_arret_trt;  // date_arret_trt
		
		/// <summary>
		/// Shared static names. keyName and pkid must stay on the same column,
		/// code_sous_ordonnance.
		/// </summary>
		private static string _tableName = "ORD_SOUS_ORDONNANCE";
		private static string _keyName = "code_sous_ordonnance";

		[System.Xml.Serialization.XmlIgnore]
		public override string tableName {
			get { return _tableName; }
		}
		[System.Xml.Serialization.XmlIgnore]
		public override string keyName {
			get { return _keyName; }
		}

		/// <summary>
		/// Same storage as code_sous_ordonnance, so pkid = 5 sets that field to 5. XmlIgnore avoids
		/// a duplicate key element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override int pkid {
            get { return code_sous_ordonnance; }
            set { code_sous_ordonnance = value; }
        }

		/// <summary>
		/// Prints the table name for every instance, whatever the field values.
		/// </summary>
		public override string ToString() {
			return tableName;
		}

		// ORD_SOUS_ORDONNANCE data
		public int code_sous_ordonnance = 0;  // code_sous_ordonnance
		public int code_ordonnance = 0;  // code_ordonnance
		/// <summary>
		/// niveau and genre are plain integers. Nothing here limits their values, and both loaders
		/// copy them unchanged, except that XML text that is not an integer becomes 0.
		/// </summary>
		public int niveau = 0;  // niveau
		public int genre = 0;  // genre
		/// <summary>
		/// Free text, copied verbatim from either source. code_donnee beside it is a separate
		/// integer column.
		/// </summary>
		public string donnees = string.Empty;  // donnees
		public int code_donnee = 0;  // code_donnee
		public string reference = string.Empty;  // reference
		/// <summary>
		/// Named no_ordre here, not num_ordre as in the line classes, in the column name, the XML
		/// element and the field alike.
		/// </summary>
		public int no_ordre = 0;  // no_ordre
		public int ald = 0;  // ald
		public string libelle = string.Empty;  // libelle
		public string libelle_dci = string.Empty;  // libelle_dci
		public string note = string.Empty;  // note
		public string code_cip = string.Empty;  // code_cip
		public string code_ucd = string.Empty;  // code_ucd
		public string code_atc = string.Empty;  // code_atc
		public int id_spe = 0;  // id_spe
		public string id_sac = string.Empty;  // id_sac
		public string forme = string.Empty;  // forme
		public string conditionnement = string.Empty;  // conditionnement
		public string id_patho = string.Empty;  // id_patho
		public int duree = 0;  // duree
		public string unite_duree = string.Empty;  // unite_duree
		public string motif_arret_trt = string.Empty;  // motif_arret_trt
		/// <summary>
		/// Ignored by XmlSerializer when writing, yet loadFromXML still expects a prix element and
		/// loadFromReader still reads the column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public decimal prix = 0;  // prix
		public string taux_remboursement = string.Empty;  // taux_remboursement
		public int alerte_dopant = 0;  // alerte_dopant
		public int alerte_vigilance = 0;  // alerte_vigilance
		public int alerte_prescr_restreinte = 0;  // alerte_prescr_restreinte
		public string type_spe = string.Empty;  // type_spe
		public string posologie = string.Empty;  // posologie
		public string unite_dosage = string.Empty;  // unite_dosage
		public int prescrit_en_unitedosage = 0;  // prescrit_en_unitedosage
		public int nbunite = 0;  // nbunite
		public decimal cout_ligne = 0;  // cout_ligne
		
		/// <summary>
		/// All eight constructors just pass their arguments to GynData.
		/// </summary>
		public ORD_SOUS_ORDONNANCE() : base() { }
		public ORD_SOUS_ORDONNANCE(int pkID) : base(pkID) { }
		public ORD_SOUS_ORDONNANCE(XElement item) : base(item) { }
		public ORD_SOUS_ORDONNANCE(Connexion pCnx) : base(pCnx) { }
		public ORD_SOUS_ORDONNANCE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public ORD_SOUS_ORDONNANCE(DbDataReader reader) : base(reader) { }
		public ORD_SOUS_ORDONNANCE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public ORD_SOUS_ORDONNANCE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

		/// <summary>
		/// Each column is copied only when GynDataUtil.CanRead accepts it, so the fields map lets
		/// one reader feed a partial load, and fields for skipped columns keep their current
		/// values. The 37 columns are independent, so their order only matters when a read throws
		/// partway: the earlier fields are then already overwritten.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields) {
			if( GynDataUtil.CanRead(fields, reader, "code_sous_ordonnance")) { code_sous_ordonnance = reader.GetInt32(reader.GetOrdinal("code_sous_ordonnance")); }
			if( GynDataUtil.CanRead(fields, reader, "code_ordonnance")) { code_ordonnance = reader.GetInt32(reader.GetOrdinal("code_ordonnance")); }
			if( GynDataUtil.CanRead(fields, reader, "niveau")) { niveau = reader.GetInt32(reader.GetOrdinal("niveau")); }
			if( GynDataUtil.CanRead(fields, reader, "genre")) { genre = reader.GetInt32(reader.GetOrdinal("genre")); }
			// Read with GetString, so the provider must return text for donnees.
			if( GynDataUtil.CanRead(fields, reader, "donnees")) { donnees = reader.GetString(reader.GetOrdinal("donnees")); }
			if( GynDataUtil.CanRead(fields, reader, "code_donnee")) { code_donnee = reader.GetInt32(reader.GetOrdinal("code_donnee")); }
			if( GynDataUtil.CanRead(fields, reader, "reference")) { reference = reader.GetString(reader.GetOrdinal("reference")); }
			if( GynDataUtil.CanRead(fields, reader, "no_ordre")) { no_ordre = reader.GetInt32(reader.GetOrdinal("no_ordre")); }
			if( GynDataUtil.CanRead(fields, reader, "ald")) { ald = reader.GetInt32(reader.GetOrdinal("ald")); }
			// Read as native DateTime values, so no culture rules apply here.
			if( GynDataUtil.CanRead(fields, reader, "date_debut_trt")) { date_debut_trt = reader.GetDateTime(reader.GetOrdinal("date_debut_trt")); }
			if( GynDataUtil.CanRead(fields, reader, "date_arret_trt")) { date_arret_trt = reader.GetDateTime(reader.GetOrdinal("date_arret_trt")); }
			if( GynDataUtil.CanRead(fields, reader, "date_fin_trt")) { date_fin_trt = reader.GetDateTime(reader.GetOrdinal("date_fin_trt")); }
			if( GynDataUtil.CanRead(fields, reader, "code_cip")) { code_cip = reader.GetString(reader.GetOrdinal("code_cip")); }
			if( GynDataUtil.CanRead(fields, reader, "code_ucd")) { code_ucd = reader.GetString(reader.GetOrdinal("code_ucd")); }
			if( GynDataUtil.CanRead(fields, reader, "code_atc")) { code_atc = reader.GetString(reader.GetOrdinal("code_atc")); }
			if( GynDataUtil.CanRead(fields, reader, "libelle")) { libelle = reader.GetString(reader.GetOrdinal("libelle")); }
			if( GynDataUtil.CanRead(fields, reader, "libelle_dci")) { libelle_dci = reader.GetString(reader.GetOrdinal("libelle_dci")); }
			if( GynDataUtil.CanRead(fields, reader, "duree")) { duree = reader.GetInt32(reader.GetOrdinal("duree")); }
			if( GynDataUtil.CanRead(fields, reader, "unite_duree")) { unite_duree = reader.GetString(reader.GetOrdinal("unite_duree")); }
			if( GynDataUtil.CanRead(fields, reader, "posologie")) { posologie = reader.GetString(reader.GetOrdinal("posologie")); }
			if( GynDataUtil.CanRead(fields, reader, "forme")) { forme = reader.GetString(reader.GetOrdinal("forme")); }
			if( GynDataUtil.CanRead(fields, reader, "conditionnement")) { conditionnement = reader.GetString(reader.GetOrdinal("conditionnement")); }
			// prix and cout_ligne come through GetDecimal, which keeps exact decimal values.
			if( GynDataUtil.CanRead(fields, reader, "prix")) { prix = reader.GetDecimal(reader.GetOrdinal("prix")); }
			if( GynDataUtil.CanRead(fields, reader, "taux_remboursement")) { taux_remboursement = reader.GetString(reader.GetOrdinal("taux_remboursement")); }
			if( GynDataUtil.CanRead(fields, reader, "id_spe")) { id_spe = reader.GetInt32(reader.GetOrdinal("id_spe")); }
			if( GynDataUtil.CanRead(fields, reader, "id_sac")) { id_sac = reader.GetString(reader.GetOrdinal("id_sac")); }
			if( GynDataUtil.CanRead(fields, reader, "id_patho")) { id_patho = reader.GetString(reader.GetOrdinal("id_patho")); }
			if( GynDataUtil.CanRead(fields, reader, "type_spe")) { type_spe = reader.GetString(reader.GetOrdinal("type_spe")); }
			if( GynDataUtil.CanRead(fields, reader, "alerte_dopant")) { alerte_dopant = reader.GetInt32(reader.GetOrdinal("alerte_dopant")); }
			if( GynDataUtil.CanRead(fields, reader, "alerte_vigilance")) { alerte_vigilance = reader.GetInt32(reader.GetOrdinal("alerte_vigilance")); }
			if( GynDataUtil.CanRead(fields, reader, "alerte_prescr_restreinte")) { alerte_prescr_restreinte = reader.GetInt32(reader.GetOrdinal("alerte_prescr_restreinte")); }
			if( GynDataUtil.CanRead(fields, reader, "note")) { note = reader.GetString(reader.GetOrdinal("note")); }
			if( GynDataUtil.CanRead(fields, reader, "motif_arret_trt")) { motif_arret_trt = reader.GetString(reader.GetOrdinal("motif_arret_trt")); }
			if( GynDataUtil.CanRead(fields, reader, "unite_dosage")) { unite_dosage = reader.GetString(reader.GetOrdinal("unite_dosage")); }
			if( GynDataUtil.CanRead(fields, reader, "prescrit_en_unitedosage")) { prescrit_en_unitedosage = reader.GetInt32(reader.GetOrdinal("prescrit_en_unitedosage")); }
			if( GynDataUtil.CanRead(fields, reader, "nbunite")) { nbunite = reader.GetInt32(reader.GetOrdinal("nbunite")); }
			if( GynDataUtil.CanRead(fields, reader, "cout_ligne")) { cout_ligne = reader.GetDecimal(reader.GetOrdinal("cout_ligne")); }
			// Returns true on every path that does not throw.
			return true;
		}

		/// <summary>
		/// Assigns every field from child elements of item. A missing element makes .Value throw
		/// NullReferenceException, since Element returns null. Integer, decimal and date text is
		/// parsed with TryParse, whose false result is ignored, so a niveau of "2a", for example,
		/// loads as 0.
		/// </summary>
		public override bool loadFromXML(XElement item) {
			int.TryParse(item.Element("code_sous_ordonnance").Value, out code_sous_ordonnance);
			int.TryParse(item.Element("code_ordonnance").Value, out code_ordonnance);
			int.TryParse(item.Element("niveau").Value, out niveau);
			int.TryParse(item.Element("genre").Value, out genre);
			donnees = item.Element("donnees").Value;
			int.TryParse(item.Element("code_donnee").Value, out code_donnee);
			reference = item.Element("reference").Value;
			int.TryParse(item.Element("no_ordre").Value, out no_ordre);
			int.TryParse(item.Element("ald").Value, out ald);
			// Culture-dependent parse: the current culture decides how the date text is read, and
			// a failure yields DateTime.MinValue.
			DateTime.TryParse(item.Element("date_debut_trt").Value, out date_debut_trt);
			DateTime.TryParse(item.Element("date_arret_trt").Value, out date_arret_trt);
			DateTime.TryParse(item.Element("date_fin_trt").Value, out date_fin_trt);
			code_cip = item.Element("code_cip").Value;
			code_ucd = item.Element("code_ucd").Value;
			code_atc = item.Element("code_atc").Value;
			// libelle and libelle_dci load from libelle_court and libelle_dci_court, so the input
			// XML must use those element names.
			libelle = item.Element("libelle_court").Value;
			libelle_dci = item.Element("libelle_dci_court").Value;
			int.TryParse(item.Element("duree").Value, out duree);
			unite_duree = item.Element("unite_duree").Value;
			posologie = item.Element("posologie").Value;
			forme = item.Element("forme").Value;
			conditionnement = item.Element("conditionnement").Value;
			// Uses the current culture's number format. A separator it does not accept makes the
			// parse fail, and prix stays 0.
			decimal.TryParse(item.Element("prix").Value, out prix);
			taux_remboursement = item.Element("taux_remboursement").Value;
			int.TryParse(item.Element("id_spe").Value, out id_spe);
			id_sac = item.Element("id_sac").Value;
			id_patho = item.Element("id_patho").Value;
			type_spe = item.Element("type_spe").Value;
			int.TryParse(item.Element("alerte_dopant").Value, out alerte_dopant);
			int.TryParse(item.Element("alerte_vigilance").Value, out alerte_vigilance);
			int.TryParse(item.Element("alerte_prescr_restreinte").Value, out alerte_prescr_restreinte);
			note = item.Element("note").Value;
			motif_arret_trt = item.Element("motif_arret_trt").Value;
			unite_dosage = item.Element("unite_dosage").Value;
			int.TryParse(item.Element("prescrit_en_unitedosage").Value, out prescrit_en_unitedosage);
			int.TryParse(item.Element("nbunite").Value, out nbunite);
			decimal.TryParse(item.Element("cout_ligne").Value, out cout_ligne);
			return true;
		}


	}
} // endOf RallaLin.database
