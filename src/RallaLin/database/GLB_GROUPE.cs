/*
 * Loads one GLB_GROUPE row into a code, a label and three integer columns, from either a
 * DbDataReader row or an XElement with one child per column. pkid is bound to code_groupe, the
 * same name ACL_MEDECIN and GLB_MEDECIN use for a field of their own. MEDECIN.groupes builds a
 * list of these from a full table scan ordered by lib_groupe.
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
	public class GLB_GROUPE : GynData, IGynData
	{
		public int code_groupe = 0 ;
		public string lib_groupe = string.Empty ;
		public int est_medecin = 0 ;
		public int ordre = 0 ;
		public int inactif = 0 ;


		[XmlIgnore] public override string tableName { get { return _tableName; } }
		[XmlIgnore] public override string keyName { get { return _keyName; } }
		/// <summary>
		/// Assigning pkid writes straight into code_groupe.
		/// </summary>
		[XmlIgnore] public override int pkid { get { return code_groupe; } set { code_groupe = value; } }

		private static string _tableName = "GLB_GROUPE";
		private static string _keyName = "code_groupe";

		public override string ToString()
		{
			return tableName;
		}

		public GLB_GROUPE() { }
		public GLB_GROUPE(int pkID) : base(pkID) { }
		public GLB_GROUPE(Connexion pCnx) : base(pCnx) { }
		public GLB_GROUPE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public GLB_GROUPE(DbDataReader reader) : base(reader) { }
		public GLB_GROUPE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public GLB_GROUPE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader,fields) { }
		public GLB_GROUPE(XElement item) : base(item) { }

		#region loadFrom...
		public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
		{
			if (GynDataUtil.CanRead(fields, reader, "code_groupe")) code_groupe						= reader.GetInt32(reader.GetOrdinal("code_groupe"));
			// lib_groupe is the only text column; GetString takes it as stored, with no trimming.
			if (GynDataUtil.CanRead(fields, reader, "lib_groupe")) lib_groupe						= reader.GetString(reader.GetOrdinal("lib_groupe"));
			if (GynDataUtil.CanRead(fields, reader, "est_medecin")) est_medecin						= reader.GetInt32(reader.GetOrdinal("est_medecin"));
			if (GynDataUtil.CanRead(fields, reader, "ordre")) ordre									= reader.GetInt32(reader.GetOrdinal("ordre"));
			if (GynDataUtil.CanRead(fields, reader, "inactif")) inactif								= reader.GetInt32(reader.GetOrdinal("inactif"));

			return true;
		}
		
		/// <summary>
		/// Always returns true; a missing element throws rather than returning false.
		/// </summary>
		public override bool loadFromXML(XElement item)
		{
			Int32.TryParse(item.Element("code_groupe").Value,						out code_groupe);
            // An empty lib_groupe element yields an empty string, while a missing one makes Value
            // throw NullReferenceException.
            lib_groupe = item.Element("lib_groupe").Value;
			// Integer columns fall back to 0 when their text doesn't parse, e.g. "oui" gives
			// est_medecin = 0.
			Int32.TryParse(item.Element("est_medecin").Value,						out est_medecin);
			Int32.TryParse(item.Element("ordre").Value,								out ordre);
			Int32.TryParse(item.Element("inactif").Value,							out inactif);
			return true;
		}
		#endregion
	}
}
