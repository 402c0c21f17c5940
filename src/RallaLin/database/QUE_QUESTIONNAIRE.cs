/*
 * Holds one QUE_QUESTIONNAIRE row as eighteen public fields and loads them from a DbDataReader row
 * or from an XElement whose children carry the column names. The reader loader copies only columns
 * that GynDataUtil.CanRead allows. The XML loader reads every child unconditionally. Both loaders
 * and the declarations share one column order, which any new column has to follow in all three.
 * code_questionnaire is the key and is mirrored by pkid. Constructors only forward to GynData.
 */
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{
    public class QUE_QUESTIONNAIRE : GynData, IGynData
    {
        /// <summary>
        /// XmlIgnore hides this computed name from XmlSerializer, which by default writes the
        /// public fields instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string tableName { get { return _tableName; } }
        private static string _tableName = "QUE_QUESTIONNAIRE";
        /// <summary>
        /// keyName returns "code_questionnaire", matching both the key field's name and the first
        /// column loadFromReader reads.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string keyName { get { return _keyName; } }
        private static string _keyName = "code_questionnaire";
        [System.Xml.Serialization.XmlIgnore]
        public override int pkid {
            // Reading or writing pkid goes straight to code_questionnaire; there is no separate
            // storage.
            get { return code_questionnaire; }
            set { code_questionnaire = value; }
        }
                        public int code_questionnaire = 0;
                                      public string libelle = string.Empty;
                                      public int est_super = 0;
                                      /// <summary>
                                      /// sous_questionnaire is held as text, not as an int key, and
                                      /// is copied verbatim by both loaders.
                                      /// </summary>
                                      public string sous_questionnaire = string.Empty;
                                      public int hidden = 0;
                                      public string unique_id = string.Empty;
                                      public int mode_sauvegarde = 0;
                                      public string fusion = string.Empty;
                                      public int lancer_formulaire = 0;
                                      public int fenetre_destination = 0;
                                      /// <summary>
                                      /// question_date_reference is a plain int; no lookup or
                                      /// validation happens in this class.
                                      /// </summary>
                                      public int question_date_reference = 0;
                                      /// <summary>
                                      /// duree_validite and type_duree_validite are stored as two
                                      /// separate ints; nothing here combines them.
                                      /// </summary>
                                      public int duree_validite = 0;
                                      public int type_duree_validite = 0;
                                      public int type_questionnaire = 0;
                                      public string info_type = string.Empty;
                                      public int int_libre = 0;
                                      public string libelle_consult = string.Empty;
                                      public int non_editable = 0;
        /// <summary>
        /// Returns the table name only, so every questionnaire prints the same string.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        /// <summary>
        /// Each constructor hands its arguments unchanged to GynData and does nothing else here.
        /// </summary>
        public QUE_QUESTIONNAIRE() : base() { }
        public QUE_QUESTIONNAIRE(int pkID) : base(pkID) { }
        public QUE_QUESTIONNAIRE(XElement item) : base(item) { }
        public QUE_QUESTIONNAIRE(Connexion pCnx) : base(pCnx) { }
        public QUE_QUESTIONNAIRE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public QUE_QUESTIONNAIRE(DbDataReader reader) : base(reader) { }
        public QUE_QUESTIONNAIRE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public QUE_QUESTIONNAIRE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // A column is assigned only when GynDataUtil.CanRead allows it for this reader and
            // fields map. Otherwise the field keeps its prior value, for example 0 or an empty
            // string on a fresh object. Int columns are read with GetInt32 and text columns with
            // GetString, with the ordinal looked up by name each time.
            if (GynDataUtil.CanRead(fields, reader, "code_questionnaire")) this.code_questionnaire = reader.GetInt32(reader.GetOrdinal("code_questionnaire"));                        if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));                        if (GynDataUtil.CanRead(fields, reader, "est_super")) this.est_super = reader.GetInt32(reader.GetOrdinal("est_super"));                        if (GynDataUtil.CanRead(fields, reader, "sous_questionnaire")) this.sous_questionnaire = reader.GetString(reader.GetOrdinal("sous_questionnaire"));                        if (GynDataUtil.CanRead(fields, reader, "hidden")) this.hidden = reader.GetInt32(reader.GetOrdinal("hidden"));                        if (GynDataUtil.CanRead(fields, reader, "unique_id")) this.unique_id = reader.GetString(reader.GetOrdinal("unique_id"));                        if (GynDataUtil.CanRead(fields, reader, "mode_sauvegarde")) this.mode_sauvegarde = reader.GetInt32(reader.GetOrdinal("mode_sauvegarde"));                        if (GynDataUtil.CanRead(fields, reader, "fusion")) this.fusion = reader.GetString(reader.GetOrdinal("fusion"));                        if (GynDataUtil.CanRead(fields, reader, "lancer_formulaire")) this.lancer_formulaire = reader.GetInt32(reader.GetOrdinal("lancer_formulaire"));                        if (GynDataUtil.CanRead(fields, reader, "fenetre_destination")) this.fenetre_destination = reader.GetInt32(reader.GetOrdinal("fenetre_destination"));                        if (GynDataUtil.CanRead(fields, reader, "question_date_reference")) this.question_date_reference = reader.GetInt32(reader.GetOrdinal("question_date_reference"));                        if (GynDataUtil.CanRead(fields, reader, "duree_validite")) this.duree_validite = reader.GetInt32(reader.GetOrdinal("duree_validite"));                        if (GynDataUtil.CanRead(fields, reader, "type_duree_validite")) this.type_duree_validite = reader.GetInt32(reader.GetOrdinal("type_duree_validite"));                        if (GynDataUtil.CanRead(fields, reader, "type_questionnaire")) this.type_questionnaire = reader.GetInt32(reader.GetOrdinal("type_questionnaire"));                        if (GynDataUtil.CanRead(fields, reader, "info_type")) this.info_type = reader.GetString(reader.GetOrdinal("info_type"));                        if (GynDataUtil.CanRead(fields, reader, "int_libre")) this.int_libre = reader.GetInt32(reader.GetOrdinal("int_libre"));                        if (GynDataUtil.CanRead(fields, reader, "libelle_consult")) this.libelle_consult = reader.GetString(reader.GetOrdinal("libelle_consult"));                        if (GynDataUtil.CanRead(fields, reader, "non_editable")) this.non_editable = reader.GetInt32(reader.GetOrdinal("non_editable"));                                              
            // Returns true regardless of how many columns were copied.
            return true;
        }
        /// <summary>
        /// Each of the eighteen children must be present: Element returns null for a missing name,
        /// and reading Value from null throws. Int children that fail to parse, such as "" or "x",
        /// become 0 and replace any earlier value. Text children are copied as they are, so an
        /// empty element gives an empty string.
        /// </summary>
        public override bool loadFromXML(XElement item)        {            int.TryParse(item.Element("code_questionnaire").Value, out this.code_questionnaire);                        this.libelle = item.Element("libelle").Value;                        int.TryParse(item.Element("est_super").Value, out this.est_super);                        this.sous_questionnaire = item.Element("sous_questionnaire").Value;                        int.TryParse(item.Element("hidden").Value, out this.hidden);                        this.unique_id = item.Element("unique_id").Value;                        int.TryParse(item.Element("mode_sauvegarde").Value, out this.mode_sauvegarde);                        this.fusion = item.Element("fusion").Value;                        int.TryParse(item.Element("lancer_formulaire").Value, out this.lancer_formulaire);                        int.TryParse(item.Element("fenetre_destination").Value, out this.fenetre_destination);                        int.TryParse(item.Element("question_date_reference").Value, out this.question_date_reference);                        int.TryParse(item.Element("duree_validite").Value, out this.duree_validite);                        int.TryParse(item.Element("type_duree_validite").Value, out this.type_duree_validite);                        int.TryParse(item.Element("type_questionnaire").Value, out this.type_questionnaire);                        this.info_type = item.Element("info_type").Value;                        int.TryParse(item.Element("int_libre").Value, out this.int_libre);                        this.libelle_consult = item.Element("libelle_consult").Value;                        int.TryParse(item.Element("non_editable").Value, out this.non_editable);                                    return true;            
        }

        

    }
}
