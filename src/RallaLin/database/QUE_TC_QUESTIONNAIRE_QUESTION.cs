/*
 * Maps one row of the QUE_TC_QUESTIONNAIRE_QUESTION table, which links a questionnaire to a
 * question. Besides its own key, the row holds a position (ordre), a text column named saut, an
 * integer flag, and integer and text columns for valeur, active, sortie and brouillon. Values come
 * from a DbDataReader, with each column checked by GynDataUtil.CanRead, or from an XML element
 * with one child per field. tableName, keyName and pkid expose the static table and key names and
 * the key value to GynData. The constructors only forward to the base.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class QUE_TC_QUESTIONNAIRE_QUESTION : GynData, IGynData
    {
        #region "Declarations"
        [XmlIgnore()]
        private static string _tableName = "QUE_TC_QUESTIONNAIRE_QUESTION";
        [XmlIgnore()]
        public override string tableName
        {
            get { return _tableName; }
        }
        [XmlIgnore()]
        private static string _keyName = "code_questionnaire_question";
        [XmlIgnore()]
        public override string keyName
        {
            get { return _keyName; }
        }
        /// <summary>
        /// Setting pkid writes code_questionnaire_question directly; there is no separate key
        /// storage.
        /// </summary>
        [XmlIgnore()]
        public override int pkid
        {
            get { return code_questionnaire_question; }
            set { code_questionnaire_question = value; }
        }

        public override string ToString()
        {
            return tableName;
        }

        #endregion

        #region "Champs"
        /// <summary>
        /// The row's own key, which is different from the two foreign codes that follow.
        /// </summary>
        public int code_questionnaire_question = 0;
        public int code_questionnaire = 0;
        public int code_question = 0;
        /// <summary>
        /// Starts at 0, so a row whose order is never loaded, or whose text does not parse, sorts
        /// as position 0.
        /// </summary>
        public int ordre=0;
        public string saut=string.Empty;
        /// <summary>
        /// Integers without an initializer still default to 0 in C#, so they behave like the
        /// initialized codes above.
        /// </summary>
        public int est_invisible;
        public int syntaxe_valeur;
        public string incidence_valeur=string.Empty;
        public int syntaxe_active;
        public string incidence_active = string.Empty;
        public int syntaxe_sortie;
        public string incidence_sortie = string.Empty;
        /// <summary>
        /// Text fields start as empty strings, so code reading them after a partial load gets ""
        /// rather than null.
        /// </summary>
        public string incidence_brouillon = string.Empty;
        #endregion

        #region "Constructeurs"
        public QUE_TC_QUESTIONNAIRE_QUESTION() : base()
        {
        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(int pkID) : base(pkID)
        {
        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(XElement item) : base(item)
        {
        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(Connexion pCnx) : base(pCnx)
        {
        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(DbDataReader reader) : base(reader)
        {

        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(Connexion pCnx, DbDataReader reader) : base(pCnx, reader)
        {

        }

        public QUE_TC_QUESTIONNAIRE_QUESTION(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields)
        {

        }
        /// <summary>
        /// Reads thirteen columns, each behind its own CanRead check; a skipped column leaves its
        /// field unchanged. Integer columns go through GetInt32 and text columns through GetString.
        /// Always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)      
        {
            if (GynDataUtil.CanRead(fields, reader, "code_questionnaire_question"))
                this.code_questionnaire_question = reader.GetInt32(reader.GetOrdinal("code_questionnaire_question"));
            if (GynDataUtil.CanRead(fields, reader, "code_questionnaire"))
                this.code_questionnaire = reader.GetInt32(reader.GetOrdinal("code_questionnaire"));
            if (GynDataUtil.CanRead(fields, reader, "code_question"))
                this.code_question = reader.GetInt32(reader.GetOrdinal("code_question"));
            if (GynDataUtil.CanRead(fields, reader, "ordre"))
                this.ordre = reader.GetInt32(reader.GetOrdinal("ordre"));
            if (GynDataUtil.CanRead(fields, reader, "saut"))
                this.saut = reader.GetString(reader.GetOrdinal("saut"));
            if (GynDataUtil.CanRead(fields, reader, "est_invisible"))
                this.est_invisible = reader.GetInt32(reader.GetOrdinal("est_invisible"));
            if (GynDataUtil.CanRead(fields, reader, "syntaxe_valeur"))
                this.syntaxe_valeur = reader.GetInt32(reader.GetOrdinal("syntaxe_valeur"));
            if (GynDataUtil.CanRead(fields, reader, "incidence_valeur"))
                this.incidence_valeur = reader.GetString(reader.GetOrdinal("incidence_valeur"));
            if (GynDataUtil.CanRead(fields, reader, "syntaxe_active"))
                this.syntaxe_active = reader.GetInt32(reader.GetOrdinal("syntaxe_active"));
            if (GynDataUtil.CanRead(fields, reader, "incidence_active"))
                this.incidence_active = reader.GetString(reader.GetOrdinal("incidence_active"));
            if (GynDataUtil.CanRead(fields, reader, "syntaxe_sortie"))
                this.syntaxe_sortie = reader.GetInt32(reader.GetOrdinal("syntaxe_sortie"));
            if (GynDataUtil.CanRead(fields, reader, "incidence_sortie"))
                this.incidence_sortie = reader.GetString(reader.GetOrdinal("incidence_sortie"));
            if (GynDataUtil.CanRead(fields, reader, "incidence_brouillon"))
                this.incidence_brouillon = reader.GetString(reader.GetOrdinal("incidence_brouillon"));
            return true;
        }

        /// <summary>
        /// Each of the thirteen elements must exist, because Element returns null for a missing
        /// name and Value then throws. Integer text that fails to parse sets the field to 0.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_questionnaire_question").Value, out this.code_questionnaire_question);
            int.TryParse(item.Element("code_questionnaire").Value, out this.code_questionnaire);
            int.TryParse(item.Element("code_question").Value, out this.code_question);
            int.TryParse(item.Element("ordre").Value, out this.ordre);
            // Text fields are copied verbatim with no trimming, so whitespace in the XML is kept
            // in the field.
            this.saut=item.Element("saut").Value;
            int.TryParse(item.Element("est_invisible").Value, out this.est_invisible);
            int.TryParse(item.Element("syntaxe_valeur").Value, out this.syntaxe_valeur);
            this.incidence_valeur=item.Element("incidence_valeur").Value;
            int.TryParse(item.Element("syntaxe_active").Value, out this.syntaxe_active);
            this.incidence_active=item.Element("incidence_active").Value;
            int.TryParse(item.Element("syntaxe_sortie").Value, out this.syntaxe_sortie);
            this.incidence_sortie=item.Element("incidence_sortie").Value;
            this.incidence_brouillon=item.Element("incidence_brouillon").Value;
            return true;
        }
        #endregion

    }

}
