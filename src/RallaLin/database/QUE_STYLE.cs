/*
 * Holds one QUE_STYLE row: an int code_style key behind pkid, a libelle and a chaine_rtf string.
 * It can be filled from a DbDataReader, copying only the columns GynDataUtil.CanRead accepts, or
 * from an XElement whose children have the column names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data;
using System.Data.Common;
using System.Xml;

namespace RallaLin.database
{	
    /// <summary>
	/// Classe auto-généré pour la gestion des enregistrements
	/// de table QUE_STYLE
    /// Autorisée à améliorer en rajoutant des fonctions utilisateurs.
	/// </summary>
	
    public class QUE_STYLE : GynData, IGynData
    {
		
        [XmlIgnore]
        private static String _tableName = "QUE_STYLE";

        [XmlIgnore]
        public override String tableName
        {
            get
            {

                return _tableName;
            }
        }
        

        [XmlIgnore]
        private static String _keyName = "code_style";

        [XmlIgnore]
        public override String keyName
        {
            get
            {

                return _keyName;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this settable alias of code_style out of XML, so the key is written
        /// once.
        /// </summary>
        [XmlIgnore]
        public override int pkid
        {
            get 
			{
                return code_style;
            }
            set { this.code_style = value; }
        }

        public override string ToString()
        {
            return tableName;
        }
		
		#region "Champs"
		public int   		code_style = 0; //PK 
		/// <summary>
		/// Both strings start empty rather than null, so a row loaded without these columns still
		/// holds usable strings.
		/// </summary>
		public string libelle = String.Empty; 
		public string chaine_rtf = String.Empty ;
		#endregion     
        #region "Constructeurs"
        
		public QUE_STYLE() : base() { }
		public QUE_STYLE(int pkID) : base(pkID) { }
		public QUE_STYLE(System.Xml.Linq.XElement item):base(item){ }
		public QUE_STYLE(Connexion pCnx) : base(pCnx) { }
		public QUE_STYLE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public QUE_STYLE(DbDataReader reader) : base(reader) { }
		public QUE_STYLE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public QUE_STYLE(Connexion pCnx, DbDataReader reader, Dictionary<String,int> fields) : base(pCnx, reader,fields) { }
		/// <summary>
		/// Both text columns are read with GetString, and a column is copied only when CanRead
		/// returns true. Otherwise the field keeps its current value. Always returns true.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<String,int> fields)
		{
			if (GynDataUtil.CanRead(fields, reader, "code_style"))
				code_style = reader.GetInt32(reader.GetOrdinal("code_style"));
				
			if (GynDataUtil.CanRead(fields, reader, "libelle"))
				libelle = reader.GetString(reader.GetOrdinal("libelle"));
				
			if (GynDataUtil.CanRead(fields, reader, "chaine_rtf"))
				chaine_rtf = reader.GetString(reader.GetOrdinal("chaine_rtf"));
				
			return true;
		} // loadFromReader()
	
		/// <summary>
		/// Only code_style is parsed, and text that does not parse becomes 0. The two strings take
		/// the element text as it is, and an empty element gives "". All three elements must exist,
		/// or .Value on the null returned by Element throws.
		/// </summary>
		public override bool loadFromXML(System.Xml.Linq.XElement item)
		{
			Int32.TryParse(item.Element("code_style").Value, out code_style);
			libelle = item.Element("libelle").Value;
			chaine_rtf = item.Element("chaine_rtf").Value;
				
			return true;
		} // loadFromXML()
		#endregion		
    }
}
