/*
 * Holds one QUE_REPONSE_DATE row (a key, two int references and a DateTime valeur) and fills it
 * from a DbDataReader row or an XElement. The reader loader copies only the columns
 * GynDataUtil.CanRead allows. The XML loader parses all four children. code_reponse_date is the
 * key and is mirrored by pkid. Constructors forward to GynData.
 */
using System;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{
    public class QUE_REPONSE_DATE : GynData, IGynData
    {
        [System.Xml.Serialization.XmlIgnore]
        public override string tableName { get { return _tableName; } }
        private static string _tableName = "QUE_REPONSE_DATE";
        [System.Xml.Serialization.XmlIgnore]
        public override string keyName { get { return _keyName; } }
        private static string _keyName = "code_reponse_date";
        [System.Xml.Serialization.XmlIgnore]
        public override int pkid {
            // pkid reads and writes code_reponse_date directly.
            get { return code_reponse_date; }
            set { code_reponse_date = value; }
        }
                        public int code_reponse_date = 0;
                                      public int code_interview = 0;
                                      public int code_question = 0;
                                      /// <summary>
                                      /// new DateTime() equals DateTime.MinValue, which stays in
                                      /// valeur until a load replaces it.
                                      /// </summary>
                                      public DateTime valeur = new DateTime();
        /// <summary>
        /// Returns the table name, not the stored date.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        public QUE_REPONSE_DATE() : base() { }
        public QUE_REPONSE_DATE(int pkID) : base(pkID) { }
        public QUE_REPONSE_DATE(XElement item) : base(item) { }
        public QUE_REPONSE_DATE(Connexion pCnx) : base(pCnx) { }
        public QUE_REPONSE_DATE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public QUE_REPONSE_DATE(DbDataReader reader) : base(reader) { }
        public QUE_REPONSE_DATE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public QUE_REPONSE_DATE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // valeur is read with GetDateTime, so the column must come back from the provider as a
            // date type. A skipped column leaves valeur at DateTime.MinValue on a new object.
            // Ordinals are looked up by name each time.
            if (GynDataUtil.CanRead(fields, reader, "code_reponse_date")) this.code_reponse_date = reader.GetInt32(reader.GetOrdinal("code_reponse_date"));                        if (GynDataUtil.CanRead(fields, reader, "code_interview")) this.code_interview = reader.GetInt32(reader.GetOrdinal("code_interview"));                        if (GynDataUtil.CanRead(fields, reader, "code_question")) this.code_question = reader.GetInt32(reader.GetOrdinal("code_question"));                        if (GynDataUtil.CanRead(fields, reader, "valeur")) this.valeur = reader.GetDateTime(reader.GetOrdinal("valeur"));                                              
            return true;
        }
        /// <summary>
        /// All four children must exist, since Element returns null for a missing name and reading
        /// Value from null throws. DateTime.TryParse follows the current culture, so a text such as
        /// "03/04" can be read as different days on different machines. A failed parse stores
        /// DateTime.MinValue.
        /// </summary>
        public override bool loadFromXML(XElement item)        {            int.TryParse(item.Element("code_reponse_date").Value, out this.code_reponse_date);                        int.TryParse(item.Element("code_interview").Value, out this.code_interview);                        int.TryParse(item.Element("code_question").Value, out this.code_question);                        DateTime.TryParse(item.Element("valeur").Value, out this.valeur);                                    return true;            
        }

        

    }
}
