/*
 * Holds one QUE_RESUME row as eleven public fields, loaded from a DbDataReader row or from an
 * XElement whose children are named after the columns. The declarations, loadFromReader and
 * loadFromXML share one column order, and a new column has to be added in all three. The reader
 * path skips the columns GynDataUtil.CanRead rejects. The XML path reads every child. code_resume
 * is the key, and pkid reads and writes it. Constructors only forward to GynData.
 */
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{
    public class QUE_RESUME : GynData, IGynData
    {
        /// <summary>
        /// XmlIgnore keeps this computed name out of XmlSerializer output; the public fields are
        /// written by default instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string tableName { get { return _tableName; } }
        private static string _tableName = "QUE_RESUME";
        /// <summary>
        /// keyName returns "code_resume", the same text as the key field and the first column read
        /// from the reader.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string keyName { get { return _keyName; } }
        private static string _keyName = "code_resume";
        [System.Xml.Serialization.XmlIgnore]
        public override int pkid {
            // pkid has no storage of its own; it reads and writes code_resume.
            get { return code_resume; }
            set { code_resume = value; }
        }
                        public int code_resume = 0;
                                      public int code_questionnaire = 0;
                                      public int type_resume = 0;
                                      public int sous_type = 0;
                                      public string libelle = string.Empty;
                                      public int reference = 0;
                                      /// <summary>
                                      /// syntaxe/incidence and syntaxe_comp/incidence_comp are two
                                      /// parallel int-and-text pairs, loaded independently of each
                                      /// other.
                                      /// </summary>
                                      public int syntaxe = 0;
                                      public string incidence = string.Empty;
                                      public int syntaxe_comp = 0;
                                      public string incidence_comp = string.Empty;
                                      public int ordre = 0;
        /// <summary>
        /// Returns only the table name, so it cannot distinguish one row from another.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        /// <summary>
        /// Every overload passes its arguments unchanged to the matching GynData constructor.
        /// </summary>
        public QUE_RESUME() : base() { }
        public QUE_RESUME(int pkID) : base(pkID) { }
        public QUE_RESUME(XElement item) : base(item) { }
        public QUE_RESUME(Connexion pCnx) : base(pCnx) { }
        public QUE_RESUME(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public QUE_RESUME(DbDataReader reader) : base(reader) { }
        public QUE_RESUME(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public QUE_RESUME(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // A column is copied only when GynDataUtil.CanRead allows it for this reader and
            // fields map. Otherwise the field keeps its prior value, for example 0 or an empty
            // string on a fresh object. Int columns go through GetInt32, so the provider must
            // return them as 32-bit integers. Each read looks up its ordinal by name.
            if (GynDataUtil.CanRead(fields, reader, "code_resume")) this.code_resume = reader.GetInt32(reader.GetOrdinal("code_resume"));                        if (GynDataUtil.CanRead(fields, reader, "code_questionnaire")) this.code_questionnaire = reader.GetInt32(reader.GetOrdinal("code_questionnaire"));                        if (GynDataUtil.CanRead(fields, reader, "type_resume")) this.type_resume = reader.GetInt32(reader.GetOrdinal("type_resume"));                        if (GynDataUtil.CanRead(fields, reader, "sous_type")) this.sous_type = reader.GetInt32(reader.GetOrdinal("sous_type"));                        if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));                        if (GynDataUtil.CanRead(fields, reader, "reference")) this.reference = reader.GetInt32(reader.GetOrdinal("reference"));                        if (GynDataUtil.CanRead(fields, reader, "syntaxe")) this.syntaxe = reader.GetInt32(reader.GetOrdinal("syntaxe"));                        if (GynDataUtil.CanRead(fields, reader, "incidence")) this.incidence = reader.GetString(reader.GetOrdinal("incidence"));                        if (GynDataUtil.CanRead(fields, reader, "syntaxe_comp")) this.syntaxe_comp = reader.GetInt32(reader.GetOrdinal("syntaxe_comp"));                        if (GynDataUtil.CanRead(fields, reader, "incidence_comp")) this.incidence_comp = reader.GetString(reader.GetOrdinal("incidence_comp"));                        if (GynDataUtil.CanRead(fields, reader, "ordre")) this.ordre = reader.GetInt32(reader.GetOrdinal("ordre"));                                              
            // Returns true whichever columns were read.
            return true;
        }
        /// <summary>
        /// All eleven children must exist, since Element returns null for a missing name and
        /// reading Value from null throws. For instance &lt;ordre&gt;3&lt;/ordre&gt; gives 3, while
        /// &lt;ordre&gt;trois&lt;/ordre&gt; makes int.TryParse store 0, overwriting any earlier
        /// value. Text children are copied verbatim.
        /// </summary>
        public override bool loadFromXML(XElement item)        {            int.TryParse(item.Element("code_resume").Value, out this.code_resume);                        int.TryParse(item.Element("code_questionnaire").Value, out this.code_questionnaire);                        int.TryParse(item.Element("type_resume").Value, out this.type_resume);                        int.TryParse(item.Element("sous_type").Value, out this.sous_type);                        this.libelle = item.Element("libelle").Value;                        int.TryParse(item.Element("reference").Value, out this.reference);                        int.TryParse(item.Element("syntaxe").Value, out this.syntaxe);                        this.incidence = item.Element("incidence").Value;                        int.TryParse(item.Element("syntaxe_comp").Value, out this.syntaxe_comp);                        this.incidence_comp = item.Element("incidence_comp").Value;                        int.TryParse(item.Element("ordre").Value, out this.ordre);                                    return true;            
        }

        

    }
}
