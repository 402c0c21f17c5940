/*
 * Maps one row of the GED_DOCUMENT table onto public fields and refills them from either a
 * database reader or an XML element. The table and key names are class-wide statics exposed
 * through overrides. pkid reads and writes code_document directly. Every constructor passes its
 * arguments straight to the GynData base. loadFromReader and loadFromXML assign the same nine
 * fields in the same order, and both return true on every path, so a caller cannot tell a partial
 * or failed load from their result.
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
	/// Database information for the dataobject 'GED_DOCUMENT'
	/// This file is generated once only for edit
	/// Do not modify
	/// </summary>
    public class GED_DOCUMENT : GynData, IGynData
	{
		/// <summary>
		/// Shared by all instances and returned by the tableName override, which is also what
		/// ToString prints.
		/// </summary>
		private static string _tableName = "GED_DOCUMENT";
		private static string _keyName = "code_document";
		public int code_document = 0;
		public int code_patient = 0;
		public String libelle = string.Empty;
		public int code_categorie = 0;
		public String nom_fichier = string.Empty;
		/// <summary>
		/// Neither date has an initializer, so both start as DateTime.MinValue until a loader
		/// assigns them.
		/// </summary>
		public DateTime date_creation;
		public DateTime date_modification;
		public String mot_cle = string.Empty;
		public int unite = 0;
		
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
		public override int pkid { get { return code_document; } set { code_document = value; } }
        #endregion
		
        //***********************************************
        //End of database information
        //***********************************************

        public override string ToString() {
			// Every instance yields the same text, the table name, whatever its field values.
			return tableName;
		}
        #region constructor

        public GED_DOCUMENT() : base()
        {
        }

        public GED_DOCUMENT(int pkID) : base(pkID)
        {
        }

        public GED_DOCUMENT(XElement item) : base(item)
        {
        }
        #endregion
        #region constructor

        public GED_DOCUMENT(Connexion pCnx) : base(pCnx)
        {
        }

        public GED_DOCUMENT(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }
        #endregion
        #region constructor
        public GED_DOCUMENT(DbDataReader reader) : base(reader) { }
        public GED_DOCUMENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        #endregion

        #region constructor
        public GED_DOCUMENT(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        #region "Fill from"
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
           // Each of the nine columns is guarded separately by GynDataUtil.CanRead with the fields
           // map. A column it rejects leaves that field unchanged, so a reader that supplies only
           // some columns fills only the matching fields.
           if (GynDataUtil.CanRead(fields, reader, "code_document")) code_document = reader.GetInt32(reader.GetOrdinal("code_document"));
           if (GynDataUtil.CanRead(fields, reader, "code_patient")) code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
           if (GynDataUtil.CanRead(fields, reader, "libelle")) libelle = reader.GetString(reader.GetOrdinal("libelle"));
           if (GynDataUtil.CanRead(fields, reader, "code_categorie")) code_categorie = reader.GetInt32(reader.GetOrdinal("code_categorie"));
           if (GynDataUtil.CanRead(fields, reader, "nom_fichier")) nom_fichier = reader.GetString(reader.GetOrdinal("nom_fichier"));
           // Both date columns are read with GetDateTime. A date column that CanRead rejects keeps
           // the previous value, which on a new object is DateTime.MinValue.
           if (GynDataUtil.CanRead(fields, reader, "date_creation")) date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
           if (GynDataUtil.CanRead(fields, reader, "date_modification")) date_modification = reader.GetDateTime(reader.GetOrdinal("date_modification"));
           if (GynDataUtil.CanRead(fields, reader, "mot_cle")) mot_cle = reader.GetString(reader.GetOrdinal("mot_cle"));
           if (GynDataUtil.CanRead(fields, reader, "unite")) unite = reader.GetInt32(reader.GetOrdinal("unite"));
           return true;
        }

        public override bool loadFromXML(XElement item)
        {
          // Value is taken from each Element call without a check, so all nine child elements must
          // be present. String fields such as libelle, nom_fichier and mot_cle take the text as it
          // is, including empty text.
          int.TryParse(item.Element("code_document").Value, out code_document);
          int.TryParse(item.Element("code_patient").Value, out code_patient);
          libelle = item.Element("libelle").Value;
          int.TryParse(item.Element("code_categorie").Value, out code_categorie);
          nom_fichier = item.Element("nom_fichier").Value;
          // DateTime.TryParse uses the current culture. Text it cannot read, such as an empty
          // element, sets the field to DateTime.MinValue rather than keeping the earlier value.
          DateTime.TryParse(item.Element("date_creation").Value, out date_creation);
          DateTime.TryParse(item.Element("date_modification").Value, out date_modification);
          mot_cle = item.Element("mot_cle").Value;
          // A failed integer parse stores 0 here, as in the other integer fields, and the method
          // still returns true.
          int.TryParse(item.Element("unite").Value, out unite);
         return true;
         }
		#endregion
	}
	#endregion

}
