/*
 * Maps one row of the COU_COURRIER_GENERE table onto public fields and fills them from a
 * DbDataReader row or from an XElement. The constructors only pass their arguments to GynData. The
 * two load overrides copy each value by a column or element name equal to the field name. The key
 * lives in code_courrier_genere and is reached through pkid.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class COU_COURRIER_GENERE : GynData, IGynData
    {
        #region Champs persistants
        public int code_courrier_genere = 0;
        public int code_medecin = 0;
        public int code_patient = 0;
        public string nom_fichier = String.Empty;
        public int unite_stockage = 0;
        /// <summary>
        /// This field has no initializer, so until a load sets it, it holds default(DateTime),
        /// which is DateTime.MinValue.
        /// </summary>
        public DateTime date_creation;
        public string libelle = String.Empty;
        public int modele_base = 0;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "COU_COURRIER_GENERE";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_courrier_genere";
        [XmlIgnore]
        public override string keyName
        {
            get
            {
                return _keyName;
            }
        }

        // Valeur de la clé primaire dans la base de données        
        [XmlIgnore]
        public override int pkid
        {
            // pkid has no storage of its own; reading or writing it goes straight to
            // code_courrier_genere, so the two can never differ.
            get
            {
                return code_courrier_genere;
            }
            set
            {
                code_courrier_genere = value;
            }
        }

        /// <summary>
        /// Every instance prints the same table name whatever its key, so add pkid when a log line
        /// must identify one row.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        public COU_COURRIER_GENERE() { }
        public COU_COURRIER_GENERE(int pkID) : base(pkID) { }
        public COU_COURRIER_GENERE(XElement item) : base(item) { }
        public COU_COURRIER_GENERE(Connexion pCnx) : base(pCnx) { }
        public COU_COURRIER_GENERE(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public COU_COURRIER_GENERE(DbDataReader reader) : base(reader) { }
        public COU_COURRIER_GENERE(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public COU_COURRIER_GENERE(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// A column is copied only when GynDataUtil.CanRead accepts its name for this reader and
        /// field map. A column it turns down leaves its field as it was, so a partial select gives
        /// a mix of loaded and default values. The result is always true.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            if (GynDataUtil.CanRead(fields, reader, "code_courrier_genere")) this.code_courrier_genere = reader.GetInt32(reader.GetOrdinal("code_courrier_genere"));




            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));




            if (GynDataUtil.CanRead(fields, reader, "code_patient")) this.code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));




            if (GynDataUtil.CanRead(fields, reader, "nom_fichier")) this.nom_fichier = reader.GetString(reader.GetOrdinal("nom_fichier"));




            if (GynDataUtil.CanRead(fields, reader, "unite_stockage")) this.unite_stockage = reader.GetInt32(reader.GetOrdinal("unite_stockage"));




            if (GynDataUtil.CanRead(fields, reader, "date_creation")) this.date_creation = reader.GetDateTime(reader.GetOrdinal("date_creation"));




            if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));




            if (GynDataUtil.CanRead(fields, reader, "modele_base")) this.modele_base = reader.GetInt32(reader.GetOrdinal("modele_base"));


            return true;
        }

        /// <summary>
        /// Each child element must exist: Element returns null for a missing name, and reading
        /// Value then throws NullReferenceException after the earlier fields are already
        /// overwritten.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            // On text that is not an integer, such as an empty element or "12a", TryParse stores 0
            // here and raises no error.
            int.TryParse(item.Element("code_courrier_genere").Value, out this.code_courrier_genere);



            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);



            int.TryParse(item.Element("code_patient").Value, out this.code_patient);



            // There is no trimming or conversion: an empty element gives an empty string, and
            // surrounding spaces are kept.
            this.nom_fichier = item.Element("nom_fichier").Value;



            int.TryParse(item.Element("unite_stockage").Value, out this.unite_stockage);



            // The text is parsed with the current culture, so its day and month order must match
            // that culture; text that fails to parse leaves DateTime.MinValue.
            DateTime.TryParse(item.Element("date_creation").Value, out this.date_creation);



            this.libelle = item.Element("libelle").Value;



            int.TryParse(item.Element("modele_base").Value, out this.modele_base);


            return true;
        }
    }
}
