/*
 * Maps rows of the CCAM_ACTES, CCAM_ACTIVITE_ACTE and CCAM_ARBORESCENCE tables onto GynData
 * subclasses that hold one public field per column. Each class exposes its table name and key
 * column through private static strings and routes pkid to its integer key field. It fills its
 * fields either from a DbDataReader, where each column is guarded by GynDataUtil.CanRead, or from
 * an XElement whose child elements carry the column names. The constructors only forward to
 * GynData, and ToString returns the table name for all three classes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    /// <summary>
    /// One CCAM_ACTES row: code_acte is the integer key, and cle_acte is a separate string column
    /// whose name CCAM_ACTIVITE_ACTE also carries.
    /// </summary>
    public class CCAM_ACTES : GynData, IGynData
    {
        /// <summary>
        /// Static, so every instance shares it; tableName returns it and ToString returns the same
        /// text, so all CCAM_ACTES objects print identically whatever their key.
        /// </summary>
        private static string _tableName = "CCAM_ACTES";
        /// <summary>
        /// XmlIgnore keeps this computed property out of XmlSerializer output, leaving only the
        /// public column fields in a serialized row.
        /// </summary>
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        /// <summary>
        /// Names the key column; it must stay in step with the field that pkid reads and writes, or
        /// the key name and the key value would refer to different columns.
        /// </summary>
        private static string _keyName = "code_acte";
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }

        /// <summary>
        /// pkid has a setter, so without XmlIgnore XmlSerializer would also write it, repeating
        /// code_acte under a second element; setting pkid rewrites code_acte directly.
        /// </summary>
        [XmlIgnore]
        public override int pkid { get { return code_acte; } set { code_acte = value; } }

        public override string ToString()
        {
            return tableName;
        }

        #region Attributes
        /// <summary>
        /// Starts at 0; loadFromXML also writes 0 here when the code_acte text is not a valid
        /// integer, e.g. "12a", because int.TryParse sets its out value to 0 on failure.
        /// </summary>
        public int code_acte = 0;

        public string cle_acte = string.Empty;

        public string libelle_court = string.Empty;

        public string type_acte = string.Empty;

        public string sexe = string.Empty;

        /// <summary>
        /// No initializer, so both dates start at DateTime.MinValue; loadFromXML leaves that same
        /// value when the text does not parse, since DateTime.TryParse sets its out value to
        /// MinValue on failure.
        /// </summary>
        public DateTime date_creation;

        public DateTime date_fin;

        /// <summary>
        /// assurance1 to assurance10 are ten string columns loaded one to one by name in both
        /// loaders; adding another slot needs a field plus a line in each loader.
        /// </summary>
        public string assurance1 = string.Empty;

        public string assurance2 = string.Empty;

        public string assurance3 = string.Empty;

        public string assurance4 = string.Empty;

        public string assurance5 = string.Empty;

        public string assurance6 = string.Empty;

        public string assurance7 = string.Empty;

        public string assurance8 = string.Empty;

        public string assurance9 = string.Empty;

        public string assurance10 = string.Empty;

        public string deplacement = string.Empty;

        /// <summary>
        /// arborescence1 to arborescence10 are integer columns, read with GetInt32 from the
        /// database and with int.TryParse from XML, where blank or bad text yields 0.
        /// </summary>
        public int arborescence1 = 0;

        public int arborescence2 = 0;

        public int arborescence3 = 0;

        public int arborescence4 = 0;

        public int arborescence5 = 0;

        public int arborescence6 = 0;

        public int arborescence7 = 0;

        public int arborescence8 = 0;

        public int arborescence9 = 0;

        public int arborescence10 = 0;

        public string place_arborescence = string.Empty;

        public string code_structure = string.Empty;

        public string code_precedent = string.Empty;

        public string code_suivant = string.Empty;

        public string libelle_long = string.Empty;

        /// <summary>
        /// The ccam fields are listed in the order 26, 27, 28, 22, 24, 25, 31, 34, and both loaders
        /// follow it; each assignment stands alone, so reordering has no effect.
        /// </summary>
        public string ccam26 = string.Empty;

        public string ccam27 = string.Empty;

        public string ccam28 = string.Empty;

        public string ccam22 = string.Empty;

        public string ccam24 = string.Empty;

        public string ccam25 = string.Empty;

        public string ccam31 = string.Empty;

        public string ccam34 = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// C# runs field initializers before the base constructor, so if a forwarded GynData
        /// constructor calls loadFromReader or loadFromXML, the values it loads are not reset by
        /// the initializers afterwards.
        /// </summary>
        public CCAM_ACTES() { }
        public CCAM_ACTES(int pkID) : base(pkID) { }
        public CCAM_ACTES(XElement item) : base(item) { }
        public CCAM_ACTES(Connexion pCnx) : base(pCnx) { }
        public CCAM_ACTES(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_ACTES(DbDataReader reader) : base(reader) { }
        #endregion

        /// <summary>
        /// Copies into its field each column that CanRead accepts for this reader and fields map,
        /// and leaves every other field at its current value, so a query selecting only some
        /// columns yields a partly filled object. The ordinal is looked up again with GetOrdinal
        /// for each column instead of being taken from fields. It always returns true.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_acte")) code_acte = reader.GetInt32(reader.GetOrdinal("code_acte"));
            if (GynDataUtil.CanRead(fields, reader, "cle_acte")) cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));
            if (GynDataUtil.CanRead(fields, reader, "libelle_court")) libelle_court = reader.GetString(reader.GetOrdinal("libelle_court"));
            if (GynDataUtil.CanRead(fields, reader, "type_acte")) type_acte = reader.GetString(reader.GetOrdinal("type_acte"));
            if (GynDataUtil.CanRead(fields, reader, "sexe")) sexe = reader.GetString(reader.GetOrdinal("sexe"));
            if (GynDataUtil.CanRead(fields, reader, "date_creation")) date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));
            if (GynDataUtil.CanRead(fields, reader, "date_fin")) date_fin = reader.GetDateTime(reader.GetOrdinal("date_fin"));
            if (GynDataUtil.CanRead(fields, reader, "assurance1")) assurance1 = reader.GetString(reader.GetOrdinal("assurance1"));
            if (GynDataUtil.CanRead(fields, reader, "assurance2")) assurance2 = reader.GetString(reader.GetOrdinal("assurance2"));
            if (GynDataUtil.CanRead(fields, reader, "assurance3")) assurance3 = reader.GetString(reader.GetOrdinal("assurance3"));
            if (GynDataUtil.CanRead(fields, reader, "assurance4")) assurance4 = reader.GetString(reader.GetOrdinal("assurance4"));
            if (GynDataUtil.CanRead(fields, reader, "assurance5")) assurance5 = reader.GetString(reader.GetOrdinal("assurance5"));
            if (GynDataUtil.CanRead(fields, reader, "assurance6")) assurance6 = reader.GetString(reader.GetOrdinal("assurance6"));
            if (GynDataUtil.CanRead(fields, reader, "assurance7")) assurance7 = reader.GetString(reader.GetOrdinal("assurance7"));
            if (GynDataUtil.CanRead(fields, reader, "assurance8")) assurance8 = reader.GetString(reader.GetOrdinal("assurance8"));
            if (GynDataUtil.CanRead(fields, reader, "assurance9")) assurance9 = reader.GetString(reader.GetOrdinal("assurance9"));
            if (GynDataUtil.CanRead(fields, reader, "assurance10")) assurance10 = reader.GetString(reader.GetOrdinal("assurance10"));
            if (GynDataUtil.CanRead(fields, reader, "deplacement")) deplacement = reader.GetString(reader.GetOrdinal("deplacement"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence1")) arborescence1 = reader.GetInt32(reader.GetOrdinal("arborescence1"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence2")) arborescence2 = reader.GetInt32(reader.GetOrdinal("arborescence2"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence3")) arborescence3 = reader.GetInt32(reader.GetOrdinal("arborescence3"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence4")) arborescence4 = reader.GetInt32(reader.GetOrdinal("arborescence4"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence5")) arborescence5 = reader.GetInt32(reader.GetOrdinal("arborescence5"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence6")) arborescence6 = reader.GetInt32(reader.GetOrdinal("arborescence6"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence7")) arborescence7 = reader.GetInt32(reader.GetOrdinal("arborescence7"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence8")) arborescence8 = reader.GetInt32(reader.GetOrdinal("arborescence8"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence9")) arborescence9 = reader.GetInt32(reader.GetOrdinal("arborescence9"));
            if (GynDataUtil.CanRead(fields, reader, "arborescence10")) arborescence10 = reader.GetInt32(reader.GetOrdinal("arborescence10"));
            if (GynDataUtil.CanRead(fields, reader, "place_arborescence")) place_arborescence = reader.GetString(reader.GetOrdinal("place_arborescence"));
            if (GynDataUtil.CanRead(fields, reader, "code_structure")) code_structure = reader.GetString(reader.GetOrdinal("code_structure"));
            if (GynDataUtil.CanRead(fields, reader, "code_precedent")) code_precedent = reader.GetString(reader.GetOrdinal("code_precedent"));
            if (GynDataUtil.CanRead(fields, reader, "code_suivant")) code_suivant = reader.GetString(reader.GetOrdinal("code_suivant"));
            if (GynDataUtil.CanRead(fields, reader, "libelle_long")) libelle_long = reader.GetString(reader.GetOrdinal("libelle_long"));
            if (GynDataUtil.CanRead(fields, reader, "ccam26")) ccam26 = reader.GetString(reader.GetOrdinal("ccam26"));
            if (GynDataUtil.CanRead(fields, reader, "ccam27")) ccam27 = reader.GetString(reader.GetOrdinal("ccam27"));
            if (GynDataUtil.CanRead(fields, reader, "ccam28")) ccam28 = reader.GetString(reader.GetOrdinal("ccam28"));
            if (GynDataUtil.CanRead(fields, reader, "ccam22")) ccam22 = reader.GetString(reader.GetOrdinal("ccam22"));
            if (GynDataUtil.CanRead(fields, reader, "ccam24")) ccam24 = reader.GetString(reader.GetOrdinal("ccam24"));
            if (GynDataUtil.CanRead(fields, reader, "ccam25")) ccam25 = reader.GetString(reader.GetOrdinal("ccam25"));
            if (GynDataUtil.CanRead(fields, reader, "ccam31")) ccam31 = reader.GetString(reader.GetOrdinal("ccam31"));
            if (GynDataUtil.CanRead(fields, reader, "ccam34")) ccam34 = reader.GetString(reader.GetOrdinal("ccam34"));

            return true;
        }

        /// <summary>
        /// Reads each field from the child element of the same name. XElement.Element returns null
        /// for an absent child, so all 41 elements must exist or the .Value access throws
        /// NullReferenceException. String fields take the text as is, including an empty one.
        /// Numeric and date fields go through TryParse, which overwrites the old value with 0 or
        /// DateTime.MinValue on bad text.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_acte").Value, out code_acte);
            cle_acte = item.Element("cle_acte").Value;
            libelle_court = item.Element("libelle_court").Value;
            type_acte = item.Element("type_acte").Value;
            sexe = item.Element("sexe").Value;
            // DateTime.TryParse uses the current culture, so the day and month order in the text
            // is read according to the machine's settings.
            DateTime.TryParse(item.Element("date_creation").Value, out date_creation);
            DateTime.TryParse(item.Element("date_fin").Value, out date_fin);
            assurance1 = item.Element("assurance1").Value;
            assurance2 = item.Element("assurance2").Value;
            assurance3 = item.Element("assurance3").Value;
            assurance4 = item.Element("assurance4").Value;
            assurance5 = item.Element("assurance5").Value;
            assurance6 = item.Element("assurance6").Value;
            assurance7 = item.Element("assurance7").Value;
            assurance8 = item.Element("assurance8").Value;
            assurance9 = item.Element("assurance9").Value;
            assurance10 = item.Element("assurance10").Value;
            deplacement = item.Element("deplacement").Value;
            int.TryParse(item.Element("arborescence1").Value, out arborescence1);
            int.TryParse(item.Element("arborescence2").Value, out arborescence2);
            int.TryParse(item.Element("arborescence3").Value, out arborescence3);
            int.TryParse(item.Element("arborescence4").Value, out arborescence4);
            int.TryParse(item.Element("arborescence5").Value, out arborescence5);
            int.TryParse(item.Element("arborescence6").Value, out arborescence6);
            int.TryParse(item.Element("arborescence7").Value, out arborescence7);
            int.TryParse(item.Element("arborescence8").Value, out arborescence8);
            int.TryParse(item.Element("arborescence9").Value, out arborescence9);
            int.TryParse(item.Element("arborescence10").Value, out arborescence10);
            place_arborescence = item.Element("place_arborescence").Value;
            code_structure = item.Element("code_structure").Value;
            code_precedent = item.Element("code_precedent").Value;
            code_suivant = item.Element("code_suivant").Value;
            libelle_long = item.Element("libelle_long").Value;
            ccam26 = item.Element("ccam26").Value;
            ccam27 = item.Element("ccam27").Value;
            ccam28 = item.Element("ccam28").Value;
            ccam22 = item.Element("ccam22").Value;
            ccam24 = item.Element("ccam24").Value;
            ccam25 = item.Element("ccam25").Value;
            ccam31 = item.Element("ccam31").Value;
            ccam34 = item.Element("ccam34").Value;
            return true;
        }
    }

    /// <summary>
    /// One CCAM_ACTIVITE_ACTE row: the integer key code_activite_acte plus the string columns
    /// cle_acte and activite, loaded with the same CanRead-guarded and XML-by-name pattern as
    /// CCAM_ACTES.
    /// </summary>
    public class CCAM_ACTIVITE_ACTE : GynData, IGynData
    {
        private static string _tableName = "CCAM_ACTIVITE_ACTE";
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        private static string _keyName = "code_activite_acte";
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_activite_acte; } set { code_activite_acte = value; } }

        public override string ToString()
        {
            return tableName;
        }

        #region Attributes
        public int code_activite_acte = 0;

        public string cle_acte = string.Empty;

        public string activite = string.Empty;
        #endregion

        #region Constructor
        public CCAM_ACTIVITE_ACTE() { }
        public CCAM_ACTIVITE_ACTE(int pkID) : base(pkID) { }
        public CCAM_ACTIVITE_ACTE(XElement item) : base(item) { }
        public CCAM_ACTIVITE_ACTE(Connexion pCnx) : base(pCnx) { }
        public CCAM_ACTIVITE_ACTE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_ACTIVITE_ACTE(DbDataReader reader) : base(reader) { }
        #endregion

        /// <summary>
        /// Three guarded assignments; a column that the check rejects leaves its field unchanged,
        /// which is 0 or an empty string on a new object.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_activite_acte")) code_activite_acte = reader.GetInt32(reader.GetOrdinal("code_activite_acte"));
            if (GynDataUtil.CanRead(fields, reader, "cle_acte")) cle_acte = reader.GetString(reader.GetOrdinal("cle_acte"));
            if (GynDataUtil.CanRead(fields, reader, "activite")) activite = reader.GetString(reader.GetOrdinal("activite"));

            return true;
        }

        /// <summary>
        /// All three child elements must be present; a non-numeric code_activite_acte becomes 0.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_activite_acte").Value, out code_activite_acte);
            cle_acte = item.Element("cle_acte").Value;
            activite = item.Element("activite").Value;

            return true;
        }
    }

    /// <summary>
    /// One CCAM_ARBORESCENCE row: key code_arborescence, the integers code_menu, code_pere and
    /// rang, and a libelle string; ToString returns the table name, not libelle.
    /// </summary>
    public class CCAM_ARBORESCENCE : GynData, IGynData
    {
        private static string _tableName = "CCAM_ARBORESCENCE";
        [XmlIgnore]
        public override string tableName { get { return _tableName; } }

        private static string _keyName = "code_arborescence";
        [XmlIgnore]
        public override string keyName { get { return _keyName; } }
        [XmlIgnore]
        public override int pkid { get { return code_arborescence; } set { code_arborescence = value; } }

        public override string ToString()
        {
            return tableName;
        }

        #region Attributes
        public int code_arborescence = 0;

        public int code_menu = 0;

        public int code_pere = 0;

        public int rang = 0;

        public string libelle = string.Empty;
        #endregion

        #region Constructor
        public CCAM_ARBORESCENCE() { }
        public CCAM_ARBORESCENCE(int pkID) : base(pkID) { }
        public CCAM_ARBORESCENCE(XElement item) : base(item) { }
        public CCAM_ARBORESCENCE(Connexion pCnx) : base(pCnx) { }
        public CCAM_ARBORESCENCE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public CCAM_ARBORESCENCE(DbDataReader reader) : base(reader) { }
        #endregion

        /// <summary>
        /// Four integer columns read with GetInt32 and one string; the partial-fill behaviour is
        /// the same as in the other loaders.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_arborescence")) code_arborescence = reader.GetInt32(reader.GetOrdinal("code_arborescence"));
            if (GynDataUtil.CanRead(fields, reader, "code_menu")) code_menu = reader.GetInt32(reader.GetOrdinal("code_menu"));
            if (GynDataUtil.CanRead(fields, reader, "code_pere")) code_pere = reader.GetInt32(reader.GetOrdinal("code_pere"));
            if (GynDataUtil.CanRead(fields, reader, "rang")) rang = reader.GetInt32(reader.GetOrdinal("rang"));
            if (GynDataUtil.CanRead(fields, reader, "libelle")) libelle = reader.GetString(reader.GetOrdinal("libelle"));

            return true;
        }

        /// <summary>
        /// int.TryParse runs on each integer child, so an empty rang element yields rang 0; libelle
        /// is taken verbatim, and any missing element throws.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_arborescence").Value, out code_arborescence);
            int.TryParse(item.Element("code_menu").Value, out code_menu);
            int.TryParse(item.Element("code_pere").Value, out code_pere);
            int.TryParse(item.Element("rang").Value, out rang);
            libelle = item.Element("libelle").Value;

            return true;
        }
    }
}
