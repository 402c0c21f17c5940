/*
 * Loads one OPT_PARAM_MEDECIN row, which pairs a mnemonique and a code_medecin with one integer
 * and one text value, from either a DbDataReader row or an XElement. pkid is bound to
 * code_param_medecin. MEDECIN.paramsMedecin creates these through the connection, reader and
 * column map constructor and keys them by mnemonique.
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
	public class OPT_PARAM_MEDECIN : GynData, IGynData
	{
		public int code_param_medecin = 0 ;
		/// <summary>
		/// Used as the dictionary key by MEDECIN.paramsMedecin, and matched there with LIKE when a
		/// prefix is given.
		/// </summary>
		public string mnemonique = string.Empty ;
		public int code_medecin = 0 ;
		public int valeur_num = 0 ;
		public string valeur_chaine = string.Empty ;


		[XmlIgnore] public override string tableName { get { return _tableName; } }
		[XmlIgnore] public override string keyName { get { return _keyName; } }
		[XmlIgnore] public override int pkid { get { return code_param_medecin; } set { code_param_medecin = value; } }

		private static string _tableName = "OPT_PARAM_MEDECIN";
		private static string _keyName = "code_param_medecin";

		public override string ToString()
		{
			return tableName;
		}

		public OPT_PARAM_MEDECIN() { }
		public OPT_PARAM_MEDECIN(int pkID) : base(pkID) { }
		public OPT_PARAM_MEDECIN(XElement item) : base(item) { }
		public OPT_PARAM_MEDECIN(Connexion pCnx) : base(pCnx) { }
		public OPT_PARAM_MEDECIN(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public OPT_PARAM_MEDECIN(DbDataReader reader) : base(reader) { }
		public OPT_PARAM_MEDECIN(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		/// <summary>
		/// The only constructor of these four classes that takes a reader and column map without a
		/// Connexion.
		/// </summary>
		public OPT_PARAM_MEDECIN(DbDataReader reader, Dictionary<string, int> fields) : base(reader, fields) { }
		public OPT_PARAM_MEDECIN(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

		#region loadFrom...
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
		{
			// A row holding only some columns fills only those fields.
			if (GynDataUtil.CanRead(fields, reader, "code_param_medecin")) code_param_medecin			= reader.GetInt32(reader.GetOrdinal("code_param_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "mnemonique")) mnemonique							= reader.GetString(reader.GetOrdinal("mnemonique"));
			if (GynDataUtil.CanRead(fields, reader, "code_medecin")) code_medecin						= reader.GetInt32(reader.GetOrdinal("code_medecin"));
			// valeur_num and valeur_chaine are loaded side by side; neither depends on the other.
			if (GynDataUtil.CanRead(fields, reader, "valeur_num")) valeur_num							= reader.GetInt32(reader.GetOrdinal("valeur_num"));
			if (GynDataUtil.CanRead(fields, reader, "valeur_chaine")) valeur_chaine						= reader.GetString(reader.GetOrdinal("valeur_chaine"));

			return true;
		}
		
		public override bool loadFromXML(XElement item)
		{
			// Each element is checked before use, so a missing child leaves its field as it was
			// instead of throwing, unlike the other loaders here; a present child with unparseable
			// text still sets the number to 0.
			if (item.Element("code_param_medecin") != null) Int32.TryParse(item.Element("code_param_medecin").Value,				out code_param_medecin);
			if (item.Element("mnemonique") != null)			mnemonique = item.Element("mnemonique").Value;
			if (item.Element("code_medecin") != null)		Int32.TryParse(item.Element("code_medecin").Value,						out code_medecin);
			if (item.Element("valeur_num") != null)			Int32.TryParse(item.Element("valeur_num").Value,						out valeur_num);
			if (item.Element("valeur_chaine") != null)		valeur_chaine = item.Element("valeur_chaine").Value;
			return true;
		}
		#endregion
	}
}
