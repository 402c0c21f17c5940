/*
 * Holds one QUE_REPONSE_OUVERTE row (a key, two int references and a text valeur) and fills it
 * from a DbDataReader row or an XElement. loadFromReader copies only the columns
 * GynDataUtil.CanRead allows and leaves the rest unchanged. loadFromXML reads all four children.
 * code_reponse_ouverte is the key and is mirrored by pkid. The constructors only forward to
 * GynData.
 */
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{
    public class QUE_REPONSE_OUVERTE : GynData, IGynData
    {
        [System.Xml.Serialization.XmlIgnore]
        public override string tableName { get { return _tableName; } }
        private static string _tableName = "QUE_REPONSE_OUVERTE";
        [System.Xml.Serialization.XmlIgnore]
        public override string keyName { get { return _keyName; } }
        private static string _keyName = "code_reponse_ouverte";
        [System.Xml.Serialization.XmlIgnore]
        public override int pkid {
            // pkid is an alias for code_reponse_ouverte: writing 5 to either one makes both read
            // 5.
            get { return code_reponse_ouverte; }
            set { code_reponse_ouverte = value; }
        }
                        public int code_reponse_ouverte = 0;
                                      public int code_interview = 0;
                                      public int code_question = 0;
                                      /// <summary>
                                      /// valeur keeps the answer text exactly as loaded; no
                                      /// trimming or length check happens here.
                                      /// </summary>
                                      public string valeur = string.Empty;
        /// <summary>
        /// Returns the table name, not the answer text.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        public QUE_REPONSE_OUVERTE() : base() { }
        public QUE_REPONSE_OUVERTE(int pkID) : base(pkID) { }
        public QUE_REPONSE_OUVERTE(XElement item) : base(item) { }
        public QUE_REPONSE_OUVERTE(Connexion pCnx) : base(pCnx) { }
        public QUE_REPONSE_OUVERTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public QUE_REPONSE_OUVERTE(DbDataReader reader) : base(reader) { }
        public QUE_REPONSE_OUVERTE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public QUE_REPONSE_OUVERTE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // Columns are copied only when GynDataUtil.CanRead allows them for this reader and
            // fields map. A skipped valeur stays an empty string on a new object. Ordinals are
            // looked up by name for every read.
            if (GynDataUtil.CanRead(fields, reader, "code_reponse_ouverte")) this.code_reponse_ouverte = reader.GetInt32(reader.GetOrdinal("code_reponse_ouverte"));                        if (GynDataUtil.CanRead(fields, reader, "code_interview")) this.code_interview = reader.GetInt32(reader.GetOrdinal("code_interview"));                        if (GynDataUtil.CanRead(fields, reader, "code_question")) this.code_question = reader.GetInt32(reader.GetOrdinal("code_question"));                        if (GynDataUtil.CanRead(fields, reader, "valeur")) this.valeur = reader.GetString(reader.GetOrdinal("valeur"));                                              
            return true;
        }
        /// <summary>
        /// All four children must be present, since reading Value from the null that Element
        /// returns for a missing name throws. Int children that fail to parse become 0, while
        /// valeur takes the element text as it is.
        /// </summary>
        public override bool loadFromXML(XElement item)        {            int.TryParse(item.Element("code_reponse_ouverte").Value, out this.code_reponse_ouverte);                        int.TryParse(item.Element("code_interview").Value, out this.code_interview);                        int.TryParse(item.Element("code_question").Value, out this.code_question);                        this.valeur = item.Element("valeur").Value;                                    return true;            
        }

        

    }
}
