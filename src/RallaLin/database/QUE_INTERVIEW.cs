/*
 * Maps one row of the QUE_INTERVIEW table onto public fields: its own key, codes linking it to a
 * questionnaire, a patient, a doctor and a parent interview, several timestamps, and some integer
 * counters. Data enters either through loadFromReader, where each column is checked with
 * GynDataUtil.CanRead, or through loadFromXML, which parses one child element per field. The
 * static table and key names, together with pkid aliasing code_interview, let GynData locate the
 * row without knowing its columns. The constructors only hand their arguments to the GynData base.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class QUE_INTERVIEW : GynData, IGynData
    {
        #region "Declarations"
        [XmlIgnore()]
        private static string _tableName = "QUE_INTERVIEW";
        [XmlIgnore()]
        public override string tableName
        {
            get { return _tableName; }
        }
        [XmlIgnore()]
        private static string _keyName = "code_interview";
        [XmlIgnore()]
        public override string keyName
        {
            get { return _keyName; }
        }
        /// <summary>
        /// pkid is a second name for code_interview, so any assignment to it changes the key field
        /// as well.
        /// </summary>
        [XmlIgnore()]
        public override int pkid
        {
            get { return code_interview; }
            set { code_interview = value; }
        }

        public override string ToString()
        {
            return tableName;
        }
        #endregion

        #region "Champs"
        public int code_interview = 0;
        public int code_questionnaire = 0;
        public int code_patient = 0;
        public int code_medecin = 0;
        /// <summary>
        /// Starts at 0 like the other codes, and keeps 0 when the column is skipped or the XML text
        /// does not parse.
        /// </summary>
        public int code_interview_parent = 0;
        /// <summary>
        /// The four DateTime fields have no initializer, so any of them that is never loaded reads
        /// as DateTime.MinValue.
        /// </summary>
        public DateTime date_creation;
        public DateTime date_reference;
        public DateTime date_debut_creation;
        /// <summary>
        /// The integer fields below also start at 0 by default, whether or not they have an
        /// initializer.
        /// </summary>
        public int duree_creation;
        public DateTime date_modification;
        public int code_user_modif;
        public int nombre_modification;
        public int code_pmsi;
        public int int_libre;
        #endregion

        #region "Constructeurs"
        public QUE_INTERVIEW() : base()
        {
        }

        public QUE_INTERVIEW(int pkID) : base(pkID)
        {
        }

        public QUE_INTERVIEW(XElement item) : base(item)
        {
        }

        public QUE_INTERVIEW(Connexion pCnx) : base(pCnx)
        {
        }

        public QUE_INTERVIEW(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }

        public QUE_INTERVIEW(DbDataReader reader) : base(reader)
        {

        }

        public QUE_INTERVIEW(Connexion pCnx, DbDataReader reader) : base(pCnx, reader)
        {

        }

        public QUE_INTERVIEW(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields)
        {

        }
        /// <summary>
        /// Each assignment depends on its own CanRead check, so a query that selects only some
        /// columns updates only those fields. GetOrdinal looks up the column position by name, so
        /// the query's column order is irrelevant. Always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)      
        {
            if (GynDataUtil.CanRead(fields, reader, "code_interview"))
                this.code_interview = reader.GetInt32(reader.GetOrdinal("code_interview"));
            if (GynDataUtil.CanRead(fields, reader, "code_questionnaire"))
                this.code_questionnaire = reader.GetInt32(reader.GetOrdinal("code_questionnaire"));
            if (GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "code_interview_parent"))
                this.code_interview_parent = reader.GetInt32(reader.GetOrdinal("code_interview_parent"));
            if (GynDataUtil.CanRead(fields, reader, "date_creation"))
                this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if (GynDataUtil.CanRead(fields, reader, "date_reference"))
                this.date_reference = reader.GetDateTime(reader.GetOrdinal("date_reference"));
            if (GynDataUtil.CanRead(fields, reader, "date_debut_creation"))
                this.date_debut_creation = reader.GetDateTime(reader.GetOrdinal("date_debut_creation"));
            if (GynDataUtil.CanRead(fields, reader, "duree_creation"))
                this.duree_creation = reader.GetInt32(reader.GetOrdinal("duree_creation"));
            if (GynDataUtil.CanRead(fields, reader, "date_modification"))
                this.date_modification = reader.GetDateTime(reader.GetOrdinal("date_modification"));
            if (GynDataUtil.CanRead(fields, reader, "code_user_modif"))
                this.code_user_modif = reader.GetInt32(reader.GetOrdinal("code_user_modif"));
            if (GynDataUtil.CanRead(fields, reader, "nombre_modification"))
                this.nombre_modification = reader.GetInt32(reader.GetOrdinal("nombre_modification"));
            if (GynDataUtil.CanRead(fields, reader, "code_pmsi"))
                this.code_pmsi = reader.GetInt32(reader.GetOrdinal("code_pmsi"));
            if (GynDataUtil.CanRead(fields, reader, "int_libre"))
                this.int_libre = reader.GetInt32(reader.GetOrdinal("int_libre"));
            return true;
        }

        /// <summary>
        /// All fourteen elements are required: a missing one makes Element return null, and reading
        /// Value then throws NullReferenceException. Bad text never throws; it yields 0 for an int
        /// or DateTime.MinValue for a date.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_interview").Value, out this.code_interview);
            int.TryParse(item.Element("code_questionnaire").Value, out this.code_questionnaire);
            int.TryParse(item.Element("code_patient").Value, out this.code_patient);
            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            int.TryParse(item.Element("code_interview_parent").Value, out this.code_interview_parent);
            // Dates are parsed in the current culture, so the same XML text can produce different
            // dates on machines with different regional settings.
            DateTime.TryParse(item.Element("date_creation").Value, out  this.date_creation);
            DateTime.TryParse(item.Element("date_reference").Value, out  this.date_reference);
            DateTime.TryParse(item.Element("date_debut_creation").Value, out  this.date_debut_creation);
            int.TryParse(item.Element("duree_creation").Value, out this.duree_creation);
            DateTime.TryParse(item.Element("date_modification").Value, out  this.date_modification);
            int.TryParse(item.Element("code_user_modif").Value, out this.code_user_modif);
            int.TryParse(item.Element("nombre_modification").Value, out this.nombre_modification);
            int.TryParse(item.Element("code_pmsi").Value, out this.code_pmsi);
            int.TryParse(item.Element("int_libre").Value, out this.int_libre);
            return true;
        }
        #endregion

    }

}
