/*
 * Maps one row of the QUE_DERNIERE_REPONSE table: a question code that also serves as the primary
 * key, and a text answer value. The row is loaded from a DbDataReader through the CanRead-guarded
 * loadFromReader, or from XML through loadFromXML. The static table and key names, along with
 * pkid, let GynData handle the row without knowing its columns.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class QUE_DERNIERE_REPONSE : GynData, IGynData
    {
        #region "Declarations"
        [XmlIgnore()]
        private static string _tableName = "QUE_DERNIERE_REPONSE";
        [XmlIgnore()]
        public override string tableName
        {
            get { return _tableName; }
        }
        /// <summary>
        /// The key column is code_question itself, not a separate id, so pkid reads and writes the
        /// question code directly.
        /// </summary>
        [XmlIgnore()]
        private static string _keyName = "code_question";
        [XmlIgnore()]
        public override string keyName
        {
            get { return _keyName; }
        }
        [XmlIgnore()]
        public override int pkid
        {
            get { return code_question; }
            set { code_question = value; }
        }

        public override string ToString()
        {
            return tableName;
        }
        #endregion

        #region "Champs"
        public int code_question = 0;
        /// <summary>
        /// Starts empty, and stays that way when the column is skipped on read.
        /// </summary>
        public string valeur_reponse = string.Empty;
        #endregion

        #region "Constructeurs"
        public QUE_DERNIERE_REPONSE() : base()
        {
        }

        public QUE_DERNIERE_REPONSE(int pkID) : base(pkID)
        {
        }

        public QUE_DERNIERE_REPONSE(XElement item) : base(item)
        {
        }

        public QUE_DERNIERE_REPONSE(Connexion pCnx) : base(pCnx)
        {
        }

        public QUE_DERNIERE_REPONSE(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }

        public QUE_DERNIERE_REPONSE(DbDataReader reader) : base(reader)
        {

        }

        public QUE_DERNIERE_REPONSE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader)
        {

        }

        public QUE_DERNIERE_REPONSE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields)
        {

        }
        /// <summary>
        /// A field is set only when GynDataUtil.CanRead accepts its column; otherwise it keeps its
        /// earlier value. Always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)      
        {
            if (GynDataUtil.CanRead(fields, reader, "code_question"))
                this.code_question = reader.GetInt32(reader.GetOrdinal("code_question"));
            if (GynDataUtil.CanRead(fields, reader, "valeur_reponse"))
                this.valeur_reponse = reader.GetString(reader.GetOrdinal("valeur_reponse"));
            return true;
        }

        /// <summary>
        /// Both elements must exist, or Element returns null and reading Value throws. An
        /// unparsable code leaves code_question at 0, which is also the pkid.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_question").Value, out this.code_question);
            this.valeur_reponse=item.Element("valeur_reponse").Value;
            return true;
        }
        #endregion

    }

}
