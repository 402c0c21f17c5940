/*
 * Holds one QUE_MODALITE row as eight public fields and fills them either from the current row of
 * a DbDataReader or from the child elements of an XElement. The field declarations, loadFromReader
 * and loadFromXML list the same columns in the same order. A column added to the table therefore
 * needs a new field and a new line in each loader. The key column code_modalite is also exposed
 * through pkid. Every constructor just forwards its arguments to the matching GynData constructor.
 */
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{
    public class QUE_MODALITE : GynData, IGynData
    {
        /// <summary>
        /// XmlIgnore keeps this computed name out of XmlSerializer output, where by default the
        /// public fields below become elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string tableName { get { return _tableName; } }
        private static string _tableName = "QUE_MODALITE";
        [System.Xml.Serialization.XmlIgnore]
        public override string keyName { get { return _keyName; } }
        private static string _keyName = "code_modalite";
        [System.Xml.Serialization.XmlIgnore]
        public override int pkid {
            // pkid is a second view of code_modalite: setting pkid to 7 sets code_modalite to 7,
            // and the reverse holds too.
            get { return code_modalite; }
            set { code_modalite = value; }
        }
                        public int code_modalite = 0;
                                      public int code_question = 0;
                                      public string libelle = string.Empty;
                                      public int est_masquee = 0;
                                      public int ordre = 0;
                                      public decimal valeur = new decimal(0);
                                      public string libelle_long = string.Empty;
                                      public int code_style = 0;
        /// <summary>
        /// Returns the table name, not any field value, so every QUE_MODALITE instance prints the
        /// same text.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        public QUE_MODALITE() : base() { }
        public QUE_MODALITE(int pkID) : base(pkID) { }
        public QUE_MODALITE(XElement item) : base(item) { }
        public QUE_MODALITE(Connexion pCnx) : base(pCnx) { }
        public QUE_MODALITE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public QUE_MODALITE(DbDataReader reader) : base(reader) { }
        public QUE_MODALITE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public QUE_MODALITE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // A column is copied only when GynDataUtil.CanRead allows it for this reader and
            // fields map. A skipped column leaves its field at its earlier value, which is 0, 0m
            // or an empty string on a new object. Each read looks up the ordinal again by name
            // with GetOrdinal.
            if (GynDataUtil.CanRead(fields, reader, "code_modalite")) this.code_modalite = reader.GetInt32(reader.GetOrdinal("code_modalite"));                        if (GynDataUtil.CanRead(fields, reader, "code_question")) this.code_question = reader.GetInt32(reader.GetOrdinal("code_question"));                        if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));                        if (GynDataUtil.CanRead(fields, reader, "est_masquee")) this.est_masquee = reader.GetInt32(reader.GetOrdinal("est_masquee"));                        if (GynDataUtil.CanRead(fields, reader, "ordre")) this.ordre = reader.GetInt32(reader.GetOrdinal("ordre"));                        if (GynDataUtil.CanRead(fields, reader, "valeur")) this.valeur = reader.GetDecimal(reader.GetOrdinal("valeur"));                        if (GynDataUtil.CanRead(fields, reader, "libelle_long")) this.libelle_long = reader.GetString(reader.GetOrdinal("libelle_long"));                        if (GynDataUtil.CanRead(fields, reader, "code_style")) this.code_style = reader.GetInt32(reader.GetOrdinal("code_style"));                                              
            // True is returned whichever columns were read or skipped.
            return true;
        }
        /// <summary>
        /// Every named child must be present, because Element returns null for a missing one and
        /// reading Value from null throws. A failed int.TryParse, for example on "abc", stores 0
        /// and overwrites the earlier value. valeur is parsed with the current culture's
        /// separators.
        /// </summary>
        public override bool loadFromXML(XElement item)        {            int.TryParse(item.Element("code_modalite").Value, out this.code_modalite);                        int.TryParse(item.Element("code_question").Value, out this.code_question);                        this.libelle = item.Element("libelle").Value;                        int.TryParse(item.Element("est_masquee").Value, out this.est_masquee);                        int.TryParse(item.Element("ordre").Value, out this.ordre);                        decimal.TryParse(item.Element("valeur").Value, out this.valeur);                        this.libelle_long = item.Element("libelle_long").Value;                        int.TryParse(item.Element("code_style").Value, out this.code_style);                                    return true;            
        }

        

    }
}
