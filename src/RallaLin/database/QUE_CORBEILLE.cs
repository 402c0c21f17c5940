/*
 * Maps one row of the QUE_CORBEILLE table onto public fields: a key, several integer codes, three
 * timestamps and three text columns. The row is filled either by loadFromReader, column by column,
 * or by loadFromXML from child elements named after each field. The static table and key names,
 * and pkid aliasing code_que_corbeille, let GynData address the row generically. Each constructor
 * passes straight to the matching base constructor. Public fields are what XmlSerializer writes by
 * default, and the names it uses match the element names loadFromXML looks up.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RallaLin.database
{
    public class QUE_CORBEILLE : GynData, IGynData
    {
        #region "Declarations"
        [XmlIgnore()]
        private static string _tableName = "QUE_CORBEILLE";
        [XmlIgnore()]
        public override string tableName
        {
            get { return _tableName; }
        }
        [XmlIgnore()]
        private static string _keyName = "code_que_corbeille";
        [XmlIgnore()]
        public override string keyName
        {
            get { return _keyName; }
        }
        /// <summary>
        /// Reading or assigning pkid reads or overwrites code_que_corbeille directly, since the two
        /// share one storage location.
        /// </summary>
        [XmlIgnore()]
        public override int pkid
        {
            get { return code_que_corbeille; }
            set { code_que_corbeille = value; }
        }

        public override string ToString()
        {
            return tableName;
        }
        #endregion

        #region "Champs"
        public int code_que_corbeille = 0;
        /// <summary>
        /// These code fields start at 0, and that value remains whenever a column is skipped on
        /// read or an XML value fails to parse.
        /// </summary>
        public int code_medecin = 0;
        public int code_patient = 0;
        public int code_questionnaire = 0;
        public int code_interview = 0;
        public int code_createur = 0;
        /// <summary>
        /// Date fields have no initializer, so until they are loaded they hold default(DateTime),
        /// which is DateTime.MinValue.
        /// </summary>
        public DateTime date_creation;
        public DateTime date_reference;
        public int code_pmsi;
        public int int_libre;
        public int code_titre;
        public int fenetre;
        public DateTime date_suppression;
        /// <summary>
        /// Text fields start empty rather than null, so a column that CanRead skips still leaves a
        /// non-null string.
        /// </summary>
        public string station = string.Empty;
        public string nom_utilisateur = string.Empty;
        public string donnees = string.Empty;
        #endregion

        #region "Constructeurs"
        public QUE_CORBEILLE() : base()
        {
        }

        public QUE_CORBEILLE(int pkID) : base(pkID)
        {
        }

        public QUE_CORBEILLE(XElement item) : base(item)
        {
        }

        public QUE_CORBEILLE(Connexion pCnx) : base(pCnx)
        {
        }

        public QUE_CORBEILLE(Connexion pCnx, int pkID) : base(pCnx, pkID)
        {
        }

        public QUE_CORBEILLE(DbDataReader reader) : base(reader)
        {

        }

        public QUE_CORBEILLE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader)
        {

        }

        public QUE_CORBEILLE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields)
        {

        }
        /// <summary>
        /// Each column is guarded separately by GynDataUtil.CanRead, so a reader that lacks some
        /// columns fills only the fields it has and leaves the rest untouched. GetOrdinal resolves
        /// the position by name on every call, so the order of columns in the query does not
        /// matter. Always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)      
        {
            if (GynDataUtil.CanRead(fields, reader, "code_que_corbeille"))
                this.code_que_corbeille = reader.GetInt32(reader.GetOrdinal("code_que_corbeille"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin"))
                this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if (GynDataUtil.CanRead(fields, reader, "code_questionnaire"))
                this.code_questionnaire = reader.GetInt32(reader.GetOrdinal("code_questionnaire"));
            if (GynDataUtil.CanRead(fields, reader, "code_interview"))
                this.code_interview = reader.GetInt32(reader.GetOrdinal("code_interview"));
            if (GynDataUtil.CanRead(fields, reader, "code_createur"))
                this.code_createur = reader.GetInt32(reader.GetOrdinal("code_createur"));
            // GetDateTime needs the column to be a date type on the reader side; the guard only
            // decides whether the read is attempted at all.
            if (GynDataUtil.CanRead(fields, reader, "date_creation"))
                this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if (GynDataUtil.CanRead(fields, reader, "date_reference"))
                this.date_reference = reader.GetDateTime(reader.GetOrdinal("date_reference"));
            if (GynDataUtil.CanRead(fields, reader, "code_pmsi"))
                this.code_pmsi = reader.GetInt32(reader.GetOrdinal("code_pmsi"));
            if (GynDataUtil.CanRead(fields, reader, "int_libre"))
                this.int_libre = reader.GetInt32(reader.GetOrdinal("int_libre"));
            if (GynDataUtil.CanRead(fields, reader, "code_titre"))
                this.code_titre = reader.GetInt32(reader.GetOrdinal("code_titre"));
            if (GynDataUtil.CanRead(fields, reader, "fenetre"))
                this.fenetre = reader.GetInt32(reader.GetOrdinal("fenetre"));
            if (GynDataUtil.CanRead(fields, reader, "date_suppression"))
                this.date_suppression = reader.GetDateTime(reader.GetOrdinal("date_suppression"));
            if (GynDataUtil.CanRead(fields, reader, "station"))
                this.station = reader.GetString(reader.GetOrdinal("station"));
            if (GynDataUtil.CanRead(fields, reader, "nom_utilisateur"))
                this.nom_utilisateur = reader.GetString(reader.GetOrdinal("nom_utilisateur"));
            if (GynDataUtil.CanRead(fields, reader, "donnees"))
                this.donnees = reader.GetString(reader.GetOrdinal("donnees"));
            return true;
        }

        /// <summary>
        /// Every element from code_que_corbeille through donnees must be present, because a missing
        /// one makes Element return null and Value throw. Parse failures do not throw: an int
        /// becomes 0 and a DateTime becomes DateTime.MinValue.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_que_corbeille").Value, out this.code_que_corbeille);
            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);
            int.TryParse(item.Element("code_patient").Value, out this.code_patient);
            int.TryParse(item.Element("code_questionnaire").Value, out this.code_questionnaire);
            int.TryParse(item.Element("code_interview").Value, out this.code_interview);
            int.TryParse(item.Element("code_createur").Value, out this.code_createur);
            // DateTime.TryParse uses the current culture, so a date text like "03/04/2020" yields
            // a different date under a day-first culture than under a month-first one.
            DateTime.TryParse(item.Element("date_creation").Value, out  this.date_creation);
            DateTime.TryParse(item.Element("date_reference").Value, out  this.date_reference);
            int.TryParse(item.Element("code_pmsi").Value, out this.code_pmsi);
            int.TryParse(item.Element("int_libre").Value, out this.int_libre);
            int.TryParse(item.Element("code_titre").Value, out this.code_titre);
            int.TryParse(item.Element("fenetre").Value, out this.fenetre);
            DateTime.TryParse(item.Element("date_suppression").Value, out  this.date_suppression);
            // Text is copied exactly as written, so an empty element gives an empty string.
            this.station=item.Element("station").Value;
            this.nom_utilisateur=item.Element("nom_utilisateur").Value;
            this.donnees=item.Element("donnees").Value;
            return true;
        }
        #endregion

    }

}
