/*
 * Holds one QUE_RESUME_GENERE row as seven int columns, with code_resume_genere as the key behind
 * pkid, plus the interview, resume, type, sub-type, master and detail codes. loadFromReader fills
 * the fields from a DbDataReader, copying each column only when GynDataUtil.CanRead accepts it.
 * loadFromXML fills them from child elements of an XElement that have the same names. The table
 * and key names come from static strings returned by overridden properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data;
using System.Data.Common;
using System.Xml;

namespace RallaLin.database
{	
    /// <summary>
	/// Classe auto-généré pour la gestion des enregistrements
	/// de table QUE_RESUME_GENERE
    /// Autorisée à améliorer en rajoutant des fonctions utilisateurs.
	/// </summary>
	
    public class QUE_RESUME_GENERE : GynData, IGynData
    {
		
        [XmlIgnore]
        private static String _tableName = "QUE_RESUME_GENERE";

        [XmlIgnore]
        public override String tableName
        {
            get
            {

                return _tableName;
            }
        }
        

        [XmlIgnore]
        private static String _keyName = "code_resume_genere";

        [XmlIgnore]
        public override String keyName
        {
            get
            {

                return _keyName;
            }
        }

        /// <summary>
        /// Reads and writes code_resume_genere. XmlIgnore keeps the key from being serialized a
        /// second time under the name pkid.
        /// </summary>
        [XmlIgnore]
        public override int pkid
        {
            get 
			{
                return code_resume_genere;
            }
            set { this.code_resume_genere = value; }
        }

        /// <summary>
        /// Every instance prints as QUE_RESUME_GENERE, whatever its column values are.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }
		
		#region "Champs"
		/// <summary>
		/// All seven columns start at 0. A field keeps that value when its column is skipped while
		/// reading from a reader, or when its XML text does not parse.
		/// </summary>
		public int   		code_resume_genere = 0; //PK 
		public int   		code_interview = 0; 
		public int   		code_resume = 0; 
		public int   		type_resume = 0; 
		public int   		sous_type = 0; 
		public int   		code_maitre = 0; 
		public int   		code_detail = 0 ;
		#endregion     
        #region "Constructeurs"
        
		public QUE_RESUME_GENERE() : base() { }
		public QUE_RESUME_GENERE(int pkID) : base(pkID) { }
		public QUE_RESUME_GENERE(System.Xml.Linq.XElement item):base(item){ }
		public QUE_RESUME_GENERE(Connexion pCnx) : base(pCnx) { }
		public QUE_RESUME_GENERE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public QUE_RESUME_GENERE(DbDataReader reader) : base(reader) { }
		public QUE_RESUME_GENERE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public QUE_RESUME_GENERE(Connexion pCnx, DbDataReader reader, Dictionary<String,int> fields) : base(pCnx, reader,fields) { }
		/// <summary>
		/// Each column is handled on its own, so a reader that returns only some of them fills just
		/// those fields and leaves the rest unchanged. The fields map goes only to CanRead, and the
		/// ordinal is resolved by name each time. Always returns true.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<String,int> fields)
		{
			if (GynDataUtil.CanRead(fields, reader, "code_resume_genere"))
				code_resume_genere = reader.GetInt32(reader.GetOrdinal("code_resume_genere"));
				
			if (GynDataUtil.CanRead(fields, reader, "code_interview"))
				code_interview = reader.GetInt32(reader.GetOrdinal("code_interview"));
				
			if (GynDataUtil.CanRead(fields, reader, "code_resume"))
				code_resume = reader.GetInt32(reader.GetOrdinal("code_resume"));
				
			if (GynDataUtil.CanRead(fields, reader, "type_resume"))
				type_resume = reader.GetInt32(reader.GetOrdinal("type_resume"));
				
			if (GynDataUtil.CanRead(fields, reader, "sous_type"))
				sous_type = reader.GetInt32(reader.GetOrdinal("sous_type"));
				
			if (GynDataUtil.CanRead(fields, reader, "code_maitre"))
				code_maitre = reader.GetInt32(reader.GetOrdinal("code_maitre"));
				
			if (GynDataUtil.CanRead(fields, reader, "code_detail"))
				code_detail = reader.GetInt32(reader.GetOrdinal("code_detail"));
				
			return true;
		} // loadFromReader()
	
		/// <summary>
		/// Each of the seven names must exist as a child element, because a missing one makes
		/// Element return null and .Value throw before the later fields are set. Unparsable text
		/// such as "abc" writes 0, and the method still returns true.
		/// </summary>
		public override bool loadFromXML(System.Xml.Linq.XElement item)
		{
			Int32.TryParse(item.Element("code_resume_genere").Value, out code_resume_genere);
			Int32.TryParse(item.Element("code_interview").Value, out code_interview);
			Int32.TryParse(item.Element("code_resume").Value, out code_resume);
			Int32.TryParse(item.Element("type_resume").Value, out type_resume);
			Int32.TryParse(item.Element("sous_type").Value, out sous_type);
			Int32.TryParse(item.Element("code_maitre").Value, out code_maitre);
			Int32.TryParse(item.Element("code_detail").Value, out code_detail);
				
			return true;
		} // loadFromXML()
		#endregion		
    }
}
