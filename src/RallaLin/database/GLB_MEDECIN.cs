/*
 * Loads one GLB_MEDECIN row into public fields, from either a DbDataReader row or an XElement with
 * one child per column, and names its table and key for the GynData base. Text columns become
 * strings and the rest become 32-bit integers, in the same order in both loaders. MEDECIN.medecins
 * and MEDECIN.medecinsAsDico build these from a full table scan ordered by Nom then Prenom,
 * passing one column map shared by all rows. Each constructor only forwards to GynData.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Linq;
using RallaLin.library;
using System.Data.Common;

namespace RallaLin.database
{
	public class GLB_MEDECIN : GynData, IGynData
	{
		public int code_medecin = 0 ;
		public string nom = string.Empty ;
		public string prenom = string.Empty ;
		public string titre = string.Empty ;
		public string titre_suite = string.Empty ;
		public string initiales = string.Empty ;
		/// <summary>
		/// Shares its name with the key column of GLB_GROUPE and with a field of ACL_MEDECIN.
		/// </summary>
		public int code_groupe = 0 ;
		public string adresse = string.Empty ;
		public string code_postal = string.Empty ;
		public string ville = string.Empty ;
		/// <summary>
		/// The four telephone strings each pair with an integer type_telN read right after it, from
		/// telephone1/type_tel1 through telephone4/type_tel4.
		/// </summary>
		public string telephone1 = string.Empty ;
		public int type_tel1 = 0;
		public string telephone2 = string.Empty ;
		public int type_tel2 = 0;
		public string telephone3 = string.Empty ;
		public int type_tel3 = 0;
		public string telephone4 = string.Empty ;
		public int type_tel4 = 0 ;
		public string e_mail = string.Empty ;
		/// <summary>
		/// Both mot_passe fields are read and written as plain strings, exactly like the other text
		/// columns.
		/// </summary>
		public string mot_passe_medecin = string.Empty ;
		public string mot_passe_secretaire = string.Empty ;
		public int est_medecin = 0 ;
		/// <summary>
		/// connected is held as a string, not an integer, so its column is read with GetString.
		/// </summary>
		public string connected = string.Empty;
		public string dernier_responsable = string.Empty ;
		public int inactif = 0 ;
		public string info_pers1 = string.Empty ;
		public string info_pers2 = string.Empty ;
		public string info_pers3 = string.Empty ;
		public string info_pers4 = string.Empty ;
		public string adeli = string.Empty ;
		public string ref_interface = string.Empty ;
		/// <summary>
		/// cps_empreinte is text while cps_numero is an integer column.
		/// </summary>
		public string cps_empreinte = string.Empty ;
		public int cps_numero = 0 ;
		public int est_remplacant = 0 ;


		[XmlIgnore] public override string tableName { get { return _tableName; } }
		[XmlIgnore] public override string keyName { get { return _keyName; } }
		/// <summary>
		/// pkid is bound to code_medecin; medecinsAsDico keys its dictionary on that same field.
		/// </summary>
		[XmlIgnore] public override int pkid { get { return code_medecin; } set { code_medecin = value; } }

		private static string _tableName = "GLB_MEDECIN";
		private static string _keyName = "code_medecin";

		/// <summary>
		/// Returns the table name, so two different rows print alike.
		/// </summary>
		public override string ToString()
		{
			return tableName;
		}

		/// <summary>
		/// No constructor sets a field itself; everything beyond the initializers depends on what
		/// the GynData constructor does with its arguments.
		/// </summary>
		public GLB_MEDECIN() { }
		public GLB_MEDECIN(int pkID) : base(pkID) { }
		public GLB_MEDECIN(Connexion pCnx) : base(pCnx) { }
		public GLB_MEDECIN(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public GLB_MEDECIN(DbDataReader reader) : base(reader) { }
		public GLB_MEDECIN(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public GLB_MEDECIN(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader,fields) { }
		public GLB_MEDECIN(XElement item) : base(item) { }

		#region loadFrom...
		/// <summary>
		/// Assigns each column independently, so a result set holding only some columns fills those
		/// fields and leaves the rest at their current values.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
		{
			// GetOrdinal resolves the column by name on each line, so selecting the columns in
			// another order still lands them in the right fields.
			if (GynDataUtil.CanRead(fields, reader, "code_medecin")) code_medecin					= reader.GetInt32(reader.GetOrdinal("code_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "nom")) nom										= reader.GetString(reader.GetOrdinal("nom"));
			if (GynDataUtil.CanRead(fields, reader, "prenom")) prenom								= reader.GetString(reader.GetOrdinal("prenom"));
			if (GynDataUtil.CanRead(fields, reader, "titre")) titre									= reader.GetString(reader.GetOrdinal("titre"));
			if (GynDataUtil.CanRead(fields, reader, "titre_suite")) titre_suite						= reader.GetString(reader.GetOrdinal("titre_suite"));
			if (GynDataUtil.CanRead(fields, reader, "initiales")) initiales							= reader.GetString(reader.GetOrdinal("initiales"));
			if (GynDataUtil.CanRead(fields, reader, "code_groupe")) code_groupe						= reader.GetInt32(reader.GetOrdinal("code_groupe"));
			if (GynDataUtil.CanRead(fields, reader, "adresse")) adresse								= reader.GetString(reader.GetOrdinal("adresse"));
			if (GynDataUtil.CanRead(fields, reader, "code_postal")) code_postal						= reader.GetString(reader.GetOrdinal("code_postal"));
			if (GynDataUtil.CanRead(fields, reader, "ville")) ville									= reader.GetString(reader.GetOrdinal("ville"));
			// Text and integer getters must match the column type; GetInt32 on a text column such
			// as telephone1 would throw InvalidCastException.
			if (GynDataUtil.CanRead(fields, reader, "telephone1")) telephone1						= reader.GetString(reader.GetOrdinal("telephone1"));
			if (GynDataUtil.CanRead(fields, reader, "type_tel1")) type_tel1							= reader.GetInt32(reader.GetOrdinal("type_tel1"));
			if (GynDataUtil.CanRead(fields, reader, "telephone2")) telephone2						= reader.GetString(reader.GetOrdinal("telephone2"));
			if (GynDataUtil.CanRead(fields, reader, "type_tel2")) type_tel2							= reader.GetInt32(reader.GetOrdinal("type_tel2"));
			if (GynDataUtil.CanRead(fields, reader, "telephone3")) telephone3						= reader.GetString(reader.GetOrdinal("telephone3"));
			if (GynDataUtil.CanRead(fields, reader, "type_tel3")) type_tel3							= reader.GetInt32(reader.GetOrdinal("type_tel3"));
			if (GynDataUtil.CanRead(fields, reader, "telephone4")) telephone4						= reader.GetString(reader.GetOrdinal("telephone4"));
			if (GynDataUtil.CanRead(fields, reader, "type_tel4")) type_tel4							= reader.GetInt32(reader.GetOrdinal("type_tel4"));
			if (GynDataUtil.CanRead(fields, reader, "e_mail")) e_mail								= reader.GetString(reader.GetOrdinal("e_mail"));
			if (GynDataUtil.CanRead(fields, reader, "mot_passe_medecin")) mot_passe_medecin			= reader.GetString(reader.GetOrdinal("mot_passe_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "mot_passe_secretaire")) mot_passe_secretaire	= reader.GetString(reader.GetOrdinal("mot_passe_secretaire"));
			if (GynDataUtil.CanRead(fields, reader, "est_medecin")) est_medecin						= reader.GetInt32(reader.GetOrdinal("est_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "connected")) connected							= reader.GetString(reader.GetOrdinal("connected"));
			if (GynDataUtil.CanRead(fields, reader, "dernier_responsable")) dernier_responsable		= reader.GetString(reader.GetOrdinal("dernier_responsable"));
			if (GynDataUtil.CanRead(fields, reader, "inactif")) inactif								= reader.GetInt32(reader.GetOrdinal("inactif"));
			if (GynDataUtil.CanRead(fields, reader, "info_pers1")) info_pers1						= reader.GetString(reader.GetOrdinal("info_pers1"));
			if (GynDataUtil.CanRead(fields, reader, "info_pers2")) info_pers2						= reader.GetString(reader.GetOrdinal("info_pers2"));
			if (GynDataUtil.CanRead(fields, reader, "info_pers3")) info_pers3						= reader.GetString(reader.GetOrdinal("info_pers3"));
			if (GynDataUtil.CanRead(fields, reader, "info_pers4")) info_pers4						= reader.GetString(reader.GetOrdinal("info_pers4"));
			if (GynDataUtil.CanRead(fields, reader, "adeli")) adeli									= reader.GetString(reader.GetOrdinal("adeli"));
			if (GynDataUtil.CanRead(fields, reader, "ref_interface")) ref_interface					= reader.GetString(reader.GetOrdinal("ref_interface"));
			if (GynDataUtil.CanRead(fields, reader, "cps_empreinte")) cps_empreinte					= reader.GetString(reader.GetOrdinal("cps_empreinte"));
			// cps_numero must fit in 32 bits, because GetInt32 is used for it.
			if (GynDataUtil.CanRead(fields, reader, "cps_numero")) cps_numero						= reader.GetInt32(reader.GetOrdinal("cps_numero"));
			if (GynDataUtil.CanRead(fields, reader, "est_remplacant")) est_remplacant				= reader.GetInt32(reader.GetOrdinal("est_remplacant"));

			// Always returns true; a failing getter throws instead.
			return true;
		}
		
		/// <summary>
		/// Unlike OPT_PARAM_MEDECIN, no element is checked for null first, so every one of the 34
		/// children must be present or Value throws NullReferenceException.
		/// </summary>
		public override bool loadFromXML(XElement item)
		{
			// TryParse writes 0 when the text isn't an integer, so "" or "abc" resets code_medecin
			// to 0 rather than keeping its earlier value.
			Int32.TryParse(item.Element("code_medecin").Value,										out code_medecin);
			// String fields take the element text verbatim; an empty element such as <nom/> gives
			// an empty string.
			nom = item.Element("nom").Value;
			prenom = item.Element("prenom").Value;
			titre = item.Element("titre").Value;
			titre_suite = item.Element("titre_suite").Value;
			initiales = item.Element("initiales").Value;
			Int32.TryParse(item.Element("code_groupe").Value,										out code_groupe);
			adresse = item.Element("adresse").Value;
			code_postal = item.Element("code_postal").Value;
			ville = item.Element("ville").Value;
			telephone1 = item.Element("telephone1").Value;
			// Each type_telN falls back to 0 when its text doesn't parse.
			Int32.TryParse(item.Element("type_tel1").Value,											out type_tel1);
			telephone2 = item.Element("telephone2").Value;
			Int32.TryParse(item.Element("type_tel2").Value,											out type_tel2);
			telephone3 = item.Element("telephone3").Value;
			Int32.TryParse(item.Element("type_tel3").Value,											out type_tel3);
			telephone4 = item.Element("telephone4").Value;
			Int32.TryParse(item.Element("type_tel4").Value,											out type_tel4);
			e_mail = item.Element("e_mail").Value;
			mot_passe_medecin = item.Element("mot_passe_medecin").Value;
			mot_passe_secretaire = item.Element("mot_passe_secretaire").Value;
			Int32.TryParse(item.Element("est_medecin").Value,										out est_medecin);
			connected = item.Element("connected").Value;
			dernier_responsable = item.Element("dernier_responsable").Value;
			Int32.TryParse(item.Element("inactif").Value,											out inactif);
			info_pers1 = item.Element("info_pers1").Value;
			info_pers2 = item.Element("info_pers2").Value;
			info_pers3 = item.Element("info_pers3").Value;
			info_pers4 = item.Element("info_pers4").Value;
			adeli = item.Element("adeli").Value;
			ref_interface = item.Element("ref_interface").Value;
			cps_empreinte = item.Element("cps_empreinte").Value;
			Int32.TryParse(item.Element("cps_numero").Value,										out cps_numero);
			// est_remplacant is the last column, matching its position in loadFromReader.
			Int32.TryParse(item.Element("est_remplacant").Value,									out est_remplacant);
			return true;
		}
		#endregion
	}
}
