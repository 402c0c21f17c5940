/*
 * Holds one QUE_QUESTION row as twenty-three public fields, filled either column by column from a
 * DbDataReader or child by child from an XElement. The declarations, loadFromReader and
 * loadFromXML follow one column order, so any change to the column set has to be repeated in all
 * three places. code_question is the key and is exposed again through pkid. The constructors add
 * nothing of their own; each forwards its arguments to the matching GynData constructor.
 */
using System.Xml.Linq;
using System.Data.Common;
using System.Collections.Generic;

namespace RallaLin.database
{
    public class QUE_QUESTION : GynData, IGynData
    {
        /// <summary>
        /// XmlIgnore keeps this computed name out of XmlSerializer output; the public fields are
        /// serialized instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string tableName { get { return _tableName; } }
        private static string _tableName = "QUE_QUESTION";
        /// <summary>
        /// keyName returns "code_question", the same text as the key field's name and the first
        /// column read in loadFromReader.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string keyName { get { return _keyName; } }
        private static string _keyName = "code_question";
        [System.Xml.Serialization.XmlIgnore]
        public override int pkid {
            // pkid and code_question share one storage slot: writing either one changes both.
            get { return code_question; }
            set { code_question = value; }
        }
                        public int code_question = 0;
                                      /// <summary>
                                      /// code_classe_question is kept as a plain int; nothing in
                                      /// this class checks it against another table.
                                      /// </summary>
                                      public int code_classe_question = 0;
                                      public string libelle = string.Empty;
                                      public int type_question = 0;
                                      /// <summary>
                                      /// valeur_min and valeur_max are decimals. The reader path
                                      /// uses GetDecimal, so these columns must arrive from the
                                      /// provider as decimal values.
                                      /// </summary>
                                      public decimal valeur_min = new decimal(0);
                                      public decimal valeur_max = new decimal(0);
                                      public int non_reponse = 0;
                                      public int derniere_reponse = 0;
                                      public int hauteur = 0;
                                      public int type_option1 = 0;
                                      public int type_option2 = 0;
                                      public int multiple = 0;
                                      public int lecture_seule = 0;
                                      public int syntaxe = 0;
                                      /// <summary>
                                      /// expression is stored as raw text; this class neither
                                      /// parses nor evaluates it.
                                      /// </summary>
                                      public string expression = string.Empty;
                                      public int chiffre_apres_virgule = 0;
                                      /// <summary>
                                      /// unique_id is a string, unlike the int key, and both load
                                      /// paths copy it verbatim.
                                      /// </summary>
                                      public string unique_id = string.Empty;
                                      public string style_reponse = string.Empty;
                                      public int memoriser_derniere = 0;
                                      public int question_user_group = 0;
                                      public int option_diver = 0;
                                      public int type_option3 = 0;
                                      public int non_editable = 0;
        /// <summary>
        /// Returns the table name rather than the question's fields, so it cannot tell two
        /// questions apart.
        /// </summary>
        public override string ToString()
        {
            return this.tableName;
        }

        /// <summary>
        /// Every overload passes its arguments unchanged to GynData; the loaders below fill the
        /// fields.
        /// </summary>
        public QUE_QUESTION() : base() { }
        public QUE_QUESTION(int pkID) : base(pkID) { }
        public QUE_QUESTION(XElement item) : base(item) { }
        public QUE_QUESTION(Connexion pCnx) : base(pCnx) { }
        public QUE_QUESTION(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public QUE_QUESTION(DbDataReader reader) : base(reader) { }
        public QUE_QUESTION(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public QUE_QUESTION(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }

        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // Each column is assigned only when GynDataUtil.CanRead allows it for this reader and
            // fields map. A skipped column keeps the field's earlier value, such as 0 or an empty
            // string on a new object. The int columns go through GetInt32, so the provider must
            // deliver them as 32-bit integers. Each assignment looks up its ordinal again by name.
            if (GynDataUtil.CanRead(fields, reader, "code_question")) this.code_question = reader.GetInt32(reader.GetOrdinal("code_question"));                        if (GynDataUtil.CanRead(fields, reader, "code_classe_question")) this.code_classe_question = reader.GetInt32(reader.GetOrdinal("code_classe_question"));                        if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));                        if (GynDataUtil.CanRead(fields, reader, "type_question")) this.type_question = reader.GetInt32(reader.GetOrdinal("type_question"));                        if (GynDataUtil.CanRead(fields, reader, "valeur_min")) this.valeur_min = reader.GetDecimal(reader.GetOrdinal("valeur_min"));                        if (GynDataUtil.CanRead(fields, reader, "valeur_max")) this.valeur_max = reader.GetDecimal(reader.GetOrdinal("valeur_max"));                        if (GynDataUtil.CanRead(fields, reader, "non_reponse")) this.non_reponse = reader.GetInt32(reader.GetOrdinal("non_reponse"));                        if (GynDataUtil.CanRead(fields, reader, "derniere_reponse")) this.derniere_reponse = reader.GetInt32(reader.GetOrdinal("derniere_reponse"));                        if (GynDataUtil.CanRead(fields, reader, "hauteur")) this.hauteur = reader.GetInt32(reader.GetOrdinal("hauteur"));                        if (GynDataUtil.CanRead(fields, reader, "type_option1")) this.type_option1 = reader.GetInt32(reader.GetOrdinal("type_option1"));                        if (GynDataUtil.CanRead(fields, reader, "type_option2")) this.type_option2 = reader.GetInt32(reader.GetOrdinal("type_option2"));                        if (GynDataUtil.CanRead(fields, reader, "multiple")) this.multiple = reader.GetInt32(reader.GetOrdinal("multiple"));                        if (GynDataUtil.CanRead(fields, reader, "lecture_seule")) this.lecture_seule = reader.GetInt32(reader.GetOrdinal("lecture_seule"));                        if (GynDataUtil.CanRead(fields, reader, "syntaxe")) this.syntaxe = reader.GetInt32(reader.GetOrdinal("syntaxe"));                        if (GynDataUtil.CanRead(fields, reader, "expression")) this.expression = reader.GetString(reader.GetOrdinal("expression"));                        if (GynDataUtil.CanRead(fields, reader, "chiffre_apres_virgule")) this.chiffre_apres_virgule = reader.GetInt32(reader.GetOrdinal("chiffre_apres_virgule"));                        if (GynDataUtil.CanRead(fields, reader, "unique_id")) this.unique_id = reader.GetString(reader.GetOrdinal("unique_id"));                        if (GynDataUtil.CanRead(fields, reader, "style_reponse")) this.style_reponse = reader.GetString(reader.GetOrdinal("style_reponse"));                        if (GynDataUtil.CanRead(fields, reader, "memoriser_derniere")) this.memoriser_derniere = reader.GetInt32(reader.GetOrdinal("memoriser_derniere"));                        if (GynDataUtil.CanRead(fields, reader, "question_user_group")) this.question_user_group = reader.GetInt32(reader.GetOrdinal("question_user_group"));                        if (GynDataUtil.CanRead(fields, reader, "option_diver")) this.option_diver = reader.GetInt32(reader.GetOrdinal("option_diver"));                        if (GynDataUtil.CanRead(fields, reader, "type_option3")) this.type_option3 = reader.GetInt32(reader.GetOrdinal("type_option3"));                        if (GynDataUtil.CanRead(fields, reader, "non_editable")) this.non_editable = reader.GetInt32(reader.GetOrdinal("non_editable"));                                              
            // True comes back whichever columns were actually copied.
            return true;
        }
        /// <summary>
        /// All twenty-three children must exist, because Element returns null for a missing name
        /// and reading Value from null throws. Example: &lt;hauteur&gt;12&lt;/hauteur&gt; gives 12,
        /// while &lt;hauteur/&gt; or "1.5" makes int.TryParse fail and store 0. That overwrites any
        /// earlier value, whereas the reader path leaves skipped fields untouched. valeur_min and
        /// valeur_max are parsed with the current culture's separators, so the same text can give
        /// different values on differently configured machines.
        /// </summary>
        public override bool loadFromXML(XElement item)        {            int.TryParse(item.Element("code_question").Value, out this.code_question);                        int.TryParse(item.Element("code_classe_question").Value, out this.code_classe_question);                        this.libelle = item.Element("libelle").Value;                        int.TryParse(item.Element("type_question").Value, out this.type_question);                        decimal.TryParse(item.Element("valeur_min").Value, out this.valeur_min);                        decimal.TryParse(item.Element("valeur_max").Value, out this.valeur_max);                        int.TryParse(item.Element("non_reponse").Value, out this.non_reponse);                        int.TryParse(item.Element("derniere_reponse").Value, out this.derniere_reponse);                        int.TryParse(item.Element("hauteur").Value, out this.hauteur);                        int.TryParse(item.Element("type_option1").Value, out this.type_option1);                        int.TryParse(item.Element("type_option2").Value, out this.type_option2);                        int.TryParse(item.Element("multiple").Value, out this.multiple);                        int.TryParse(item.Element("lecture_seule").Value, out this.lecture_seule);                        int.TryParse(item.Element("syntaxe").Value, out this.syntaxe);                        this.expression = item.Element("expression").Value;                        int.TryParse(item.Element("chiffre_apres_virgule").Value, out this.chiffre_apres_virgule);                        this.unique_id = item.Element("unique_id").Value;                        this.style_reponse = item.Element("style_reponse").Value;                        int.TryParse(item.Element("memoriser_derniere").Value, out this.memoriser_derniere);                        int.TryParse(item.Element("question_user_group").Value, out this.question_user_group);                        int.TryParse(item.Element("option_diver").Value, out this.option_diver);                        int.TryParse(item.Element("type_option3").Value, out this.type_option3);                        int.TryParse(item.Element("non_editable").Value, out this.non_editable);                                    return true;            
        }

        

    }
}
