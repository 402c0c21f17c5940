/*
 * Holds one COU_MODELE_COURRIER row in public fields and loads them from a DbDataReader or an
 * XElement, by names equal to the field names. The constructors pass their arguments through to
 * GynData unchanged. pkid and keyName tie the object to its code_modele_courrier key.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Text;

namespace RallaLin.database
{
    public class COU_MODELE_COURRIER : GynData, IGynData
    {
        #region Champs persistants
        public int code_modele_courrier = 0;
        public string nom_fichier = String.Empty;
        public string libelle = String.Empty;
        public int code_medecin = 0;
        public int code_groupe = 0;
        public int sauvegarder = 0;
        public int etape_correspondant = 0;
        public int nb_exemplaire = 0;
        public int id_imprimante = 0;
        public int type_modele = 0;
        /// <summary>
        /// date_usage has no initializer, so it reads as DateTime.MinValue until a load assigns it.
        /// </summary>
        public DateTime date_usage;
        #endregion

        // Nom de la table dans la base de données       
        private static string _tableName = "COU_MODELE_COURRIER";
        [XmlIgnore]
        public override string tableName
        {
            get
            {
                return _tableName;
            }
        }

        // Nom du champ clé primaire dans la table        
        private static string _keyName = "code_modele_courrier";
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
            // The getter and the setter both go through code_modele_courrier, so setting pkid is
            // the same as setting that field.
            get
            {
                return code_modele_courrier;
            }
            set
            {
                code_modele_courrier = value;
            }
        }

        /// <summary>
        /// This returns only the table name, so the text cannot tell two rows apart.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }

        #region Constructeurs
        /// <summary>
        /// XmlSerializer can only create the type through a public parameterless constructor; this
        /// one keeps all the field initializers.
        /// </summary>
        public COU_MODELE_COURRIER() { }
        public COU_MODELE_COURRIER(int pkID) : base(pkID) { }
        public COU_MODELE_COURRIER(XElement item) : base(item) { }
        public COU_MODELE_COURRIER(Connexion pCnx) : base(pCnx) { }
        public COU_MODELE_COURRIER(Connexion pCnx, int pkID) : base(pCnx, pkID) { }
        public COU_MODELE_COURRIER(DbDataReader reader) : base(reader) { }
        public COU_MODELE_COURRIER(Connexion pCnx, DbDataReader reader) : base(pCnx, reader) { }
        public COU_MODELE_COURRIER(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields) { }
        #endregion

        /// <summary>
        /// Each assignment is guarded by GynDataUtil.CanRead on the same column name, and columns
        /// it rejects keep whatever value the field already had. The method returns true whatever
        /// was copied.
        /// </summary>
        public override Boolean loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {
            // GetOrdinal resolves the column by its name on every call, so the SELECT may list its
            // columns in any order.
            if (GynDataUtil.CanRead(fields, reader, "code_modele_courrier")) this.code_modele_courrier = reader.GetInt32(reader.GetOrdinal("code_modele_courrier"));




            if (GynDataUtil.CanRead(fields, reader, "nom_fichier")) this.nom_fichier = reader.GetString(reader.GetOrdinal("nom_fichier"));




            if (GynDataUtil.CanRead(fields, reader, "libelle")) this.libelle = reader.GetString(reader.GetOrdinal("libelle"));




            if (GynDataUtil.CanRead(fields, reader, "code_medecin")) this.code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));




            if (GynDataUtil.CanRead(fields, reader, "code_groupe")) this.code_groupe = reader.GetInt32(reader.GetOrdinal("code_groupe"));




            // sauvegarder is read as a 32-bit integer like the other int fields; GetInt32 expects
            // the provider to return that type, and a column of another type makes it throw
            // InvalidCastException.
            if (GynDataUtil.CanRead(fields, reader, "sauvegarder")) this.sauvegarder = reader.GetInt32(reader.GetOrdinal("sauvegarder"));




            if (GynDataUtil.CanRead(fields, reader, "etape_correspondant")) this.etape_correspondant = reader.GetInt32(reader.GetOrdinal("etape_correspondant"));




            if (GynDataUtil.CanRead(fields, reader, "nb_exemplaire")) this.nb_exemplaire = reader.GetInt32(reader.GetOrdinal("nb_exemplaire"));




            if (GynDataUtil.CanRead(fields, reader, "id_imprimante")) this.id_imprimante = reader.GetInt32(reader.GetOrdinal("id_imprimante"));




            if (GynDataUtil.CanRead(fields, reader, "type_modele")) this.type_modele = reader.GetInt32(reader.GetOrdinal("type_modele"));




            if (GynDataUtil.CanRead(fields, reader, "date_usage")) this.date_usage = reader.GetDateTime(reader.GetOrdinal("date_usage"));


            return true;
        }

        /// <summary>
        /// Element names are the field names. A missing element makes Element return null, and the
        /// following .Value throws NullReferenceException after the earlier fields are already set.
        /// </summary>
        public override Boolean loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_modele_courrier").Value, out this.code_modele_courrier);



            // The element text goes into the field verbatim, so an empty element gives an empty
            // string.
            this.nom_fichier = item.Element("nom_fichier").Value;



            this.libelle = item.Element("libelle").Value;



            int.TryParse(item.Element("code_medecin").Value, out this.code_medecin);



            int.TryParse(item.Element("code_groupe").Value, out this.code_groupe);



            int.TryParse(item.Element("sauvegarder").Value, out this.sauvegarder);



            int.TryParse(item.Element("etape_correspondant").Value, out this.etape_correspondant);



            // If the text is not a valid integer, TryParse writes 0, so "two" or an empty element
            // gives nb_exemplaire = 0.
            int.TryParse(item.Element("nb_exemplaire").Value, out this.nb_exemplaire);



            int.TryParse(item.Element("id_imprimante").Value, out this.id_imprimante);



            int.TryParse(item.Element("type_modele").Value, out this.type_modele);



            // A failed date parse sets date_usage to DateTime.MinValue; parsing follows the
            // current culture's date format.
            DateTime.TryParse(item.Element("date_usage").Value, out this.date_usage);


            // The method returns true even when some parses failed.
            return true;
        }
    }
}
