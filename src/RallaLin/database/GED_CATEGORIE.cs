/*
 * Maps one row of the GED_CATEGORIE table onto public fields and refills them from either a
 * database reader or an XML element. The table and key names are class-wide statics exposed
 * through overrides. pkid reads and writes code_categorie directly, so setting one changes the
 * other. Every constructor passes its arguments straight to the GynData base, and both loaders
 * assign the same four fields and return true on every path.
 */
using RallaLin.library;
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Data.Common;
namespace RallaLin.database
{
	#region Base
	/// <summary>
	/// Database information for the dataobject 'GED_CATEGORIE'
	/// This file is generated once only for edit
	/// Do not modify
	/// </summary>
    public class GED_CATEGORIE : GynData, IGynData
	{
		/// <summary>
		/// Shared by all instances and returned by the tableName override, which is also what
		/// ToString prints.
		/// </summary>
		private static string _tableName = "GED_CATEGORIE";
		/// <summary>
		/// Column name of the key, matching the field that pkid wraps.
		/// </summary>
		private static string _keyName = "code_categorie";
		public int code_categorie = 0;
		public String lib_categorie = string.Empty;
		public int ordre = 0;
		public int inactif = 0;
		
        #region database information
        //***********************************************
        //Database information
        //***********************************************
        /// <summary> Name of data table </summary>
		[XmlIgnore]
		public override string tableName { get { return _tableName; } }

        /// <summary> Name of primary key </summary>
		[XmlIgnore]
		public override String keyName { get { return _keyName; } }

        /// <summary> Primary key </summary>
		[XmlIgnore]
		public override int pkid { get { return code_categorie; } set { code_categorie = value; } }
        #endregion
		
        //***********************************************
        //End of database information
        //***********************************************

        public override string ToString() {
			// Every instance yields the same text, the table name, whatever its field values.
			return tableName;
		}
        #region constructor

        public GED_CATEGORIE() : base()
        {
        }

        public GED_CATEGORIE(int pkID) : base(pkID)
        {
        }

        public GED_CATEGORIE(XElement item) : base(item)
        {
        }
        #endregion
        #region constructor

        public GED_CATEGORIE(Connexion pCnx) : base(pCnx)
        {
        }

        public GED_CATEGORIE(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }
        #endregion
        #region constructor
        public GED_CATEGORIE(DbDataReader reader) : base(reader) { }
        public GED_CATEGORIE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        #endregion

        #region constructor
        public GED_CATEGORIE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        #region "Fill from"
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
           // Each column is copied only when GynDataUtil.CanRead accepts it for this fields map. A
           // skipped column keeps the field's current value, for example 0 for ordre on a new
           // object. GetOrdinal looks up each column again by name.
           if (GynDataUtil.CanRead(fields, reader, "code_categorie")) code_categorie = reader.GetInt32(reader.GetOrdinal("code_categorie"));
           if (GynDataUtil.CanRead(fields, reader, "lib_categorie")) lib_categorie = reader.GetString(reader.GetOrdinal("lib_categorie"));
           if (GynDataUtil.CanRead(fields, reader, "ordre")) ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
           if (GynDataUtil.CanRead(fields, reader, "inactif")) inactif = reader.GetInt32(reader.GetOrdinal("inactif"));
           return true;
        }

        public override bool loadFromXML(XElement item)
        {
          // Value is read directly from each Element call, so all four child elements must be
          // present. Non-numeric text such as "abc" makes TryParse store 0, and that failure is
          // not reported.
          int.TryParse(item.Element("code_categorie").Value, out code_categorie);
          lib_categorie = item.Element("lib_categorie").Value;
          int.TryParse(item.Element("ordre").Value, out ordre);
          int.TryParse(item.Element("inactif").Value, out inactif);
         return true;
         }
		#endregion
    }
	#endregion

}
