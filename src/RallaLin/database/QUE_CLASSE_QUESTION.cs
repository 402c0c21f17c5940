/*
 * Maps one row of the QUE_CLASSE_QUESTION table onto an object holding an integer key and a text
 * label, which can be filled from a database reader or from an XML element. The table and key
 * column names are fixed statics that GynData reaches through the overridden tableName and keyName
 * properties. pkid aliases the key field, so base code can read or set the id without knowing the
 * column name. Each constructor only forwards its arguments to the matching GynData constructor.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class QUE_CLASSE_QUESTION : GynData, IGynData
    {
        #region "Declarations"
        [XmlIgnore()]
        private static string _tableName = "QUE_CLASSE_QUESTION";
        [XmlIgnore()]
        public override string tableName
        {
            get { return _tableName; }
        }
        [XmlIgnore()]
        private static string _keyName = "code_classe_question";
        [XmlIgnore()]
        public override string keyName
        {
            get { return _keyName; }
        }
        /// <summary>
        /// XmlIgnore keeps this alias out of XmlSerializer output, so the key is written once, as
        /// the public field element that loadFromXML reads back.
        /// </summary>
        [XmlIgnore()]
        public override int pkid
        {
            get { return code_classe_question; }
            set { code_classe_question = value; }
        }

        /// <summary>
        /// Returns the table name rather than any field value, so every instance of this class
        /// prints the same text.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }
        #endregion

        #region "Champs"
        /// <summary>
        /// Starts at 0, so an object that has not been loaded reports pkid 0.
        /// </summary>
        public int code_classe_question = 0;
        public string libelle= string.Empty;
        #endregion

        #region "Constructeurs"
        public QUE_CLASSE_QUESTION() : base()
        {
        }

        public QUE_CLASSE_QUESTION(int pkID) : base(pkID)
        {
        }

        public QUE_CLASSE_QUESTION(XElement item) : base(item)
        {
        }

        public QUE_CLASSE_QUESTION(Connexion pCnx) : base(pCnx)
        {
        }

        public QUE_CLASSE_QUESTION(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }

        public QUE_CLASSE_QUESTION(DbDataReader reader) : base(reader)
        {

        }

        public QUE_CLASSE_QUESTION(Connexion pCnx, DbDataReader reader) : base(pCnx, reader)
        {

        }

        public QUE_CLASSE_QUESTION(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields)
        {

        }
        /// <summary>
        /// A column is copied only when GynDataUtil.CanRead accepts it; otherwise the field keeps
        /// its current value, such as 0 or empty. Always returns true, even when nothing was read.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)      
        {
            if (GynDataUtil.CanRead(fields, reader, "code_classe_question"))
                this.code_classe_question = reader.GetInt32(reader.GetOrdinal("code_classe_question"));
            if (GynDataUtil.CanRead(fields, reader, "libelle"))
                this.libelle = reader.GetString(reader.GetOrdinal("libelle"));
            return true;
        }

        /// <summary>
        /// XContainer.Element returns null for a missing name, so reading Value then throws
        /// NullReferenceException. A key text that does not parse, such as "x1", stores 0 through
        /// TryParse.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_classe_question").Value, out this.code_classe_question);
            this.libelle=item.Element("libelle").Value;
            return true;
        }
        #endregion

    }

}
