/*
 * Holds one QUE_REPONSE row as public fields: the code_reponse key, the interview and question
 * codes, and a decimal valeur. A row is filled either from a DbDataReader, copying only the
 * columns GynDataUtil.CanRead accepts, or from an XElement whose children carry the column names.
 * The table and key names are returned through overridden properties of GynData.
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
	/// de table QUE_REPONSE
    /// Autorisée à améliorer en rajoutant des fonctions utilisateurs.
	/// </summary>
	
    public class QUE_REPONSE : GynData, IGynData
    {
		
        [XmlIgnore]
        private static String _tableName = "QUE_REPONSE";

        [XmlIgnore]
        public override String tableName
        {
            get
            {

                return _tableName;
            }
        }
        

        [XmlIgnore]
        private static String _keyName = "code_reponse";

        [XmlIgnore]
        public override String keyName
        {
            get
            {

                return _keyName;
            }
        }

        /// <summary>
        /// Maps the base-class key onto code_reponse in both directions. XmlIgnore keeps this
        /// settable property out of XML output, so the key appears only once, as code_reponse.
        /// </summary>
        [XmlIgnore]
        public override int pkid
        {
            get 
			{
                return code_reponse;
            }
            set { this.code_reponse = value; }
        }

        public override string ToString()
        {
            return tableName;
        }
		
		#region "Champs"
		/// <summary>
		/// These defaults remain when a load skips a column, and 0 is also what a failed TryParse
		/// in loadFromXML writes.
		/// </summary>
		public int   		code_reponse = 0; //PK 
		public int   		code_interview = 0; 
		public int   		code_question = 0; 
		public decimal   		valeur = new decimal(0) ;
		#endregion     
        #region "Constructeurs"
        
		public QUE_REPONSE() : base() { }
		public QUE_REPONSE(int pkID) : base(pkID) { }
		public QUE_REPONSE(System.Xml.Linq.XElement item):base(item){ }
		public QUE_REPONSE(Connexion pCnx) : base(pCnx) { }
		public QUE_REPONSE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
		public QUE_REPONSE(DbDataReader reader) : base(reader) { }
		public QUE_REPONSE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
		public QUE_REPONSE(Connexion pCnx, DbDataReader reader, Dictionary<String,int> fields) : base(pCnx, reader,fields) { }
		/// <summary>
		/// A column is copied only when CanRead returns true; otherwise the field keeps its value.
		/// The position is looked up again by name with GetOrdinal. Returns true whatever was read.
		/// </summary>
		public override bool loadFromReader(DbDataReader reader, Dictionary<String,int> fields)
		{
			if (GynDataUtil.CanRead(fields, reader, "code_reponse"))
				code_reponse = reader.GetInt32(reader.GetOrdinal("code_reponse"));
				
			if (GynDataUtil.CanRead(fields, reader, "code_interview"))
				code_interview = reader.GetInt32(reader.GetOrdinal("code_interview"));
				
			if (GynDataUtil.CanRead(fields, reader, "code_question"))
				code_question = reader.GetInt32(reader.GetOrdinal("code_question"));
				
			if (GynDataUtil.CanRead(fields, reader, "valeur"))
				valeur = reader.GetDecimal(reader.GetOrdinal("valeur"));
				
			return true;
		} // loadFromReader()
	
		/// <summary>
		/// All four child elements must be present: Element returns null for a missing name, and
		/// reading .Value on it throws. Text that does not parse becomes 0.
		/// </summary>
		public override bool loadFromXML(System.Xml.Linq.XElement item)
		{
			Int32.TryParse(item.Element("code_reponse").Value, out code_reponse);
			Int32.TryParse(item.Element("code_interview").Value, out code_interview);
			Int32.TryParse(item.Element("code_question").Value, out code_question);
			// Decimal.TryParse uses the current culture, so the XML's decimal separator must match
			// it or valeur ends up 0.
			Decimal.TryParse(item.Element("valeur").Value, out valeur);
				
			return true;
		} // loadFromXML()
		#endregion		
    }
}
