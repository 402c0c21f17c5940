/*
 * Loads one ACL_MEDECIN row into four integer fields, either from the current row of a
 * DbDataReader or from an XElement whose child elements share the column names. tableName, keyName
 * and pkid hand the table and key to the GynData base, and pkid reads and writes code_acl_medecin.
 * Each constructor only forwards its arguments to the matching GynData constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Linq;
using RallaLin.library;
using System.Data.Common;

namespace RallaLin.database
{
	public class ACL_MEDECIN : GynData, IGynData
	{
		public int code_acl_medecin = 0;
		public int code_medecin = 0;
		public int code_medauth = 0;
		public int code_groupe = 0;

		[XmlIgnore] public override string tableName { get { return _tableName; } }
		[XmlIgnore] public override string keyName { get { return _keyName; } }
		/// <summary>
		/// Writing pkid overwrites code_acl_medecin, so the two never differ.
		/// </summary>
		[XmlIgnore] public override int pkid { get { return code_acl_medecin; } set { code_acl_medecin = value; } }

		private static string _tableName = "ACL_MEDECIN";
		private static string _keyName = "code_acl_medecin";

		public override string ToString()
		{
			return tableName;
		}

		public ACL_MEDECIN() { }
		public ACL_MEDECIN(int pkID) : base(pkID) { }
		public ACL_MEDECIN(XElement item) : base(item) { }
		public ACL_MEDECIN(Connexion pCnx):base(pCnx){ }
		public ACL_MEDECIN(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public ACL_MEDECIN(DbDataReader reader) : base(reader) { }
		public ACL_MEDECIN(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public ACL_MEDECIN(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader,fields) { }

		#region loadFrom...
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
		{
			// Columns are found by name, so column order in the result set doesn't matter; a
			// column CanRead rejects leaves its field unchanged, 0 on a new object.
			if (GynDataUtil.CanRead(fields, reader, "code_acl_medecin")) code_acl_medecin			= reader.GetInt32(reader.GetOrdinal("code_acl_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "code_medecin")) code_medecin					= reader.GetInt32(reader.GetOrdinal("code_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "code_medauth")) code_medauth					= reader.GetInt32(reader.GetOrdinal("code_medauth"));
			if (GynDataUtil.CanRead(fields, reader, "code_groupe")) code_groupe						= reader.GetInt32(reader.GetOrdinal("code_groupe"));

			return true;
		}
		
		public override bool loadFromXML(XElement item)
		{
			// Every element must exist, because Element returns null for a missing one and Value
			// then throws; text that isn't an integer, such as "12a", sets the field to 0 through
			// TryParse.
			Int32.TryParse(item.Element("code_acl_medecin").Value,					out code_acl_medecin);
			Int32.TryParse(item.Element("code_medecin").Value,						out code_medecin);
			Int32.TryParse(item.Element("code_medauth").Value,						out code_medauth);
			Int32.TryParse(item.Element("code_groupe").Value,						out code_groupe);
			return true;
		}
		#endregion
	}
}
