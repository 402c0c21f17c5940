/*
 * Maps rows of the ANT_PATHOLOGIE table onto public fields keyed by patho_id. A row holds a
 * patient code, a med_id, code and label strings, an origin, type and flag integers, a start date,
 * an end date kept as text, a note and a created timestamp. Constructors forward to GynData.
 * loadFromReader copies each column that GynDataUtil.CanRead accepts, and loadFromXML requires one
 * child element per field. Unlike the other classes here, ToString returns the libelle field
 * instead of the table name.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{  
    public class ANT_PATHOLOGIE : GynData, IGynData
    {
        private static String _tableName = "ANT_PATHOLOGIE"; 
        /// <summary>
        /// The key column here is patho_id, and pkid reads and writes that field.
        /// </summary>
        private static String _keyName = "patho_id";
        
        /// <summary>
        /// date_debut and created are DateTime values that default to DateTime.MinValue, whereas
        /// date_fin is declared below as a string.
        /// </summary>
        public DateTime date_debut;
        public DateTime created;

        [XmlIgnore]
        public override String tableName
        {
            get { return _tableName; }
        }

        [XmlIgnore]
        public override String keyName
        {
            get { return _keyName; }
        }

        [XmlIgnore]
        public override int pkid
        {
            // Both accessors go through patho_id.
            get { return patho_id; }
            set { this.patho_id = value; }
        }

        public override string ToString()
        {
            // Returns the stored label, so an object printed before any load gives an empty
            // string.
            return libelle;
        }
        
        public int    patho_id        = 0;
        public int    code_patient    = 0;
        public int    med_id          = 0;
        public string code_patho      = String.Empty;
        public string libelle_court   = String.Empty;
        public string libelle         = String.Empty;
        public string origine         = String.Empty;
        public int    type_patho      = 0;
        /// <summary>
        /// The reader path calls GetString and the XML path copies the element text, so date_fin
        /// gets no date parsing and no DateTime.MinValue default.
        /// </summary>
        public string date_fin        = String.Empty;
        public string note            = String.Empty;
        /// <summary>
        /// ald and facteur_risk are plain integers, and neither loader restricts their range.
        /// </summary>
        public int    ald             = 0;
        public int    facteur_risk    = 0;

        public ANT_PATHOLOGIE() : base() { }

        public ANT_PATHOLOGIE(int pkID) : base(pkID) { }

        public ANT_PATHOLOGIE(XElement item) : base(item) { }

        public ANT_PATHOLOGIE(Connexion pCnx) : base(pCnx) { }

        public ANT_PATHOLOGIE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }

        public ANT_PATHOLOGIE(DbDataReader reader) : base(reader) { }

        public ANT_PATHOLOGIE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }

        public ANT_PATHOLOGIE(Connexion pCnx, DbDataReader reader, Dictionary<string,int> fields) : base(pCnx, reader, fields) { }

        /// <summary>
        /// Permet d'initialiser l'objet à partir des valeurs contenues dans l'objet DBdataReader
        /// </summary>
        /// <param name="reader">DbDataReader</param>
        /// <returns>success</returns>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string,int> fields) {

            // A column is copied only when GynDataUtil.CanRead accepts it, and a rejected one
            // leaves its field as before. Columns are located by name with GetOrdinal on each
            // read.
            if(GynDataUtil.CanRead(fields, reader, "patho_id"))
                this.patho_id = reader.GetInt32(reader.GetOrdinal("patho_id"));

            if(GynDataUtil.CanRead(fields, reader, "code_patient"))
                this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if(GynDataUtil.CanRead(fields, reader, "med_id"))
                this.med_id = reader.GetInt32(reader.GetOrdinal("med_id"));
            if(GynDataUtil.CanRead(fields, reader, "code_patho"))
                this.code_patho = reader.GetString(reader.GetOrdinal("code_patho"));
            if(GynDataUtil.CanRead(fields, reader, "libelle_court"))
                this.libelle_court = reader.GetString(reader.GetOrdinal("libelle_court"));
            if(GynDataUtil.CanRead(fields, reader, "libelle"))
                this.libelle = reader.GetString(reader.GetOrdinal("libelle"));
            if(GynDataUtil.CanRead(fields, reader, "origine"))
                this.origine = reader.GetString(reader.GetOrdinal("origine"));
            if(GynDataUtil.CanRead(fields, reader, "type_patho"))
                this.type_patho = reader.GetInt32(reader.GetOrdinal("type_patho"));
            // date_debut and created use GetDateTime, while date_fin uses GetString, so the
            // end-date column must come back as text.
            if(GynDataUtil.CanRead(fields, reader, "date_debut"))
                this.date_debut = reader.GetDateTime(reader.GetOrdinal("date_debut"));
            if(GynDataUtil.CanRead(fields, reader, "date_fin"))
                this.date_fin = reader.GetString(reader.GetOrdinal("date_fin"));
            if(GynDataUtil.CanRead(fields, reader, "note"))
                this.note = reader.GetString(reader.GetOrdinal("note"));
            if(GynDataUtil.CanRead(fields, reader, "ald"))
                this.ald = reader.GetInt32(reader.GetOrdinal("ald"));
            if(GynDataUtil.CanRead(fields, reader, "facteur_risk"))
                this.facteur_risk = reader.GetInt32(reader.GetOrdinal("facteur_risk"));
            if(GynDataUtil.CanRead(fields, reader, "created"))
                this.created = reader.GetDateTime(reader.GetOrdinal("created"));

            // Always true in this override.
            return true;
        }

        /// <summary>
        /// Permet de créer un objet à partir des données contenues dans un élément XML
        /// </summary>
        /// <param name="item">Node</param>
        /// <returns>success</returns>
        public override Boolean loadFromXML(XElement item) {

            // Every element is required, since Value is read without a null check and a missing
            // one throws NullReferenceException. Unparsable integer text becomes 0, so "yes" for
            // ald stores 0.
            int.TryParse(item.Element("patho_id").Value, out this.patho_id);
            int.TryParse(item.Element("code_patient").Value, out this.code_patient);
            int.TryParse(item.Element("med_id").Value, out this.med_id);
            this.code_patho = item.Element("code_patho").Value;
            this.libelle_court = item.Element("libelle_court").Value;
            this.libelle = item.Element("libelle").Value;
            this.origine = item.Element("origine").Value;
            int.TryParse(item.Element("type_patho").Value, out this.type_patho);
            // Date text follows the current culture, and text that fails to parse stores
            // DateTime.MinValue.
            DateTime.TryParse(item.Element("date_debut").Value, out this.date_debut);
            // The end date is copied as raw text, with no parsing or validation.
            this.date_fin = item.Element("date_fin").Value;
            this.note = item.Element("note").Value;
            int.TryParse(item.Element("ald").Value, out this.ald);
            int.TryParse(item.Element("facteur_risk").Value, out this.facteur_risk);
            DateTime.TryParse(item.Element("created").Value, out this.created);

            return true;
        }
    }


}
