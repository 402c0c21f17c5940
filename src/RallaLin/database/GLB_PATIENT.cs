/*
 * Holds one patient row of the GLB_PATIENT table as public fields and properties, one for each
 * column, that are filled either from a database row or from an XML element. loadFromReader copies
 * each column only when GynDataUtil.CanRead approves it, using the field map built for the result
 * set. loadFromXML copies every element by name and parses numbers and dates with TryParse. The
 * nested PATIENT class runs a parameterized SELECT by key and builds one instance per row through
 * the constructor that takes a connection, a reader and that field map. ageEnTexte turns
 * date_naissance into a French age string, and toRTF writes a formatted header with that age into
 * a RichTextBox.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace RallaLin.database
{
    /// <summary>
    /// Derives from GynData, which gets the table name, key name and key value through the
    /// overridden tableName, keyName and pkid members. Until a load runs, strings hold
    /// string.Empty, ints hold 0 and DateTime fields hold default(DateTime). The nullable
    /// properties hold null, and only loadFromXML can set them back to null after a value has been
    /// stored.
    /// </summary>
    public class GLB_PATIENT : GynData, IGynData
    { 
        /// <summary>
        /// Primary key column of the table; pkid reads and writes this same field, so changing
        /// either one changes both.
        /// </summary>
        public int code_patient = 0;
        public string nom = string.Empty;
        public string prenom = string.Empty;
        /// <summary>
        /// Drives both ageEnTexte and the birth line in toRTF; if no load has set it, it keeps
        /// default(DateTime).
        /// </summary>
        public DateTime date_naissance;
        public int code_medecin = 0;
        public string numero_dossier = string.Empty;
        public int locked = 0;
        public int code_civilite = 0;
        public int code_sexe = 0;
        public string nom_naissance = string.Empty;
        public string lieu_naissance = string.Empty;
        public string departement_naissance = string.Empty;
        public string adresse = string.Empty;
        public string code_postal = string.Empty;
        public string ville = string.Empty;
        public string telephone1 = string.Empty;
        public int type_tel1 = 0;
        public string telephone2 = string.Empty;
        public int type_tel2 = 0;
        public string telephone3 = string.Empty;
        public int type_tel3 = 0;
        public string telephone4 = string.Empty;
        public int type_tel4 = 0;
        public string e_mail = string.Empty;
        public int code_profession = 0;
        public string memo_patient = string.Empty;
        public string nom_conjoint = string.Empty;
        public string prenom_conjoint = string.Empty;
        public DateTime date_naissance_conjoint;
        public int code_profession_conjoint = 0;
        public string telephone1_conjoint = string.Empty;
        public int type_tel1_conjoint = 0;
        public string telephone2_conjoint = string.Empty;
        public int type_tel2_conjoint = 0;
        public string telephone3_conjoint = string.Empty;
        public int type_tel3_conjoint = 0;
        public string telephone4_conjoint = string.Empty;
        public int type_tel4_conjoint = 0;
        public string e_mail_conjoint = string.Empty;
        public string memo_conjoint = string.Empty;
        public string numero_securite_sociale = string.Empty;
        public string memo_secu = string.Empty;
        /// <summary>
        /// Nullable backing field so that "no value" can be told apart from 0; loadFromXML stores
        /// null when the element text does not parse as an int.
        /// </summary>
        private int? _code_tiers_payant;
        /// <summary>
        /// This is a property rather than a field, so it cannot be passed as an out argument, which
        /// is why loadFromXML parses into a local first.
        /// </summary>
        public int? code_tiers_payant { get { return _code_tiers_payant; } set { _code_tiers_payant = value; } }
        private int? _code_type_contrat;
        public int? code_type_contrat { get { return _code_type_contrat; } set { _code_type_contrat = value; } }
        public int aes = 0;
        public string memo_aes = string.Empty;
        public string nom_assure = string.Empty;
        public string prenom_assure = string.Empty;
        public DateTime dn_assure;
        public string bloc_note = string.Empty;
        public string champ0 = string.Empty;
        public string champ1 = string.Empty;
        public string champ2 = string.Empty;
        public string champ3 = string.Empty;
        public string champ4 = string.Empty;
        public string champ5 = string.Empty;
        public string champ6 = string.Empty;
        public string champ7 = string.Empty;
        public string champ8 = string.Empty;
        public string champ9 = string.Empty;
        /// <summary>
        /// The six correspondant codes follow the same nullable pattern as code_tiers_payant: null
        /// when unset or unparsable in XML, an int once read from a database row.
        /// </summary>
        private int? _code_correspondant1;
        public int? code_correspondant1 { get { return _code_correspondant1; } set { _code_correspondant1 = value; } }
        private int? _code_correspondant2;
        public int? code_correspondant2 { get { return _code_correspondant2; } set { _code_correspondant2 = value; } }
        private int? _code_correspondant3;
        public int? code_correspondant3 { get { return _code_correspondant3; } set { _code_correspondant3 = value; } }
        private int? _code_correspondant4;
        public int? code_correspondant4 { get { return _code_correspondant4; } set { _code_correspondant4 = value; } }
        private int? _code_correspondant5;
        public int? code_correspondant5 { get { return _code_correspondant5; } set { _code_correspondant5 = value; } }
        private int? _code_correspondant6;
        public int? code_correspondant6 { get { return _code_correspondant6; } set { _code_correspondant6 = value; } }
        public int code_etablissement = 0;
        public DateTime connu_depuis;
        public int deleted = 0;
        public int est_hospitalise = 0;
        public int import_status = 0;
        public string iup = string.Empty;
        public int lock_by = 0;
        public string lock_from = string.Empty;
        public DateTime dernier_acces;
        public string libelle_profession = string.Empty;
        public string libelle_profession_cj = string.Empty;
        public string isp = string.Empty;
        public string champ10 = string.Empty;
        public string champ11 = string.Empty;
        public string champ12 = string.Empty;
        public string champ13 = string.Empty;
        public string champ14 = string.Empty;
        public int code_statut = 0;
        public DateTime date_sortiep;
        public string code_acces = string.Empty;
        public int code_attache = 0;
        public int code_base = 0;
        public string adresse_conjoint = string.Empty;
        public string cp_conjoint = string.Empty;
        public string ville_conjoint = string.Empty;
        public int sv_tp = 0;
        public string sv_empreinte = string.Empty;
        public string sv_noamc = string.Empty;
        public string sv_adherent = string.Empty;
        public DateTime sv_amc_dtdebut;
        public DateTime sv_amc_dtfin;
        public string date_naissance_lunaire = string.Empty;
        public int sv_rang = 0;
        public int dernier_medecin = 0;
        public string sv_nom = string.Empty;
        public string sv_prenom = string.Empty;
        public int sv_qualite = 0;

        /// <summary>
        /// Static, so every instance reports the same table and key name through the overrides
        /// below; PatientbyId's SQL names the same table and key column directly.
        /// </summary>
        private static string _tableName = "GLB_PATIENT";
        private static string _keyName = "code_patient";

        /// <summary>
        /// XmlIgnore keeps these computed members out of XmlSerializer output, so the serialized
        /// form holds only the column data.
        /// </summary>
        [XmlIgnore]
        public override string tableName
        {
            
            get { return _tableName; }
        }
        [XmlIgnore]
        public override string keyName
        {
            get { return _keyName; }
        }
        /// <summary>
        /// Exposes code_patient through the base class's key property; a write through pkid changes
        /// code_patient directly.
        /// </summary>
        [XmlIgnore]
        public override int pkid { get { return code_patient; }  set { this.code_patient = value; } }

        /// <summary>
        /// Returns the table name, not any patient data, so every instance prints the same text.
        /// </summary>
        public override string ToString()
        {
            return tableName;
        }

        /// <summary>
        /// Leaves every field at its declared default; nothing is loaded.
        /// </summary>
        public GLB_PATIENT()
        {

        }
        /// <summary>
        /// Passes the key to the GynData base constructor; this class adds nothing of its own.
        /// </summary>
        public GLB_PATIENT(int pkID):base (pkID)
        {
        }
        /// <summary>
        /// Passes the XML element to the base constructor; loadFromXML below is this class's
        /// override for reading such an element.
        /// </summary>
        public GLB_PATIENT(System.Xml.Linq.XElement item) : base(item)
        {
            
        }
        /// <summary>
        /// Hands the connection to the base constructor and loads no row here.
        /// </summary>
        public GLB_PATIENT(Connexion pCnx) : base(pCnx)
        {
        }
        /// <summary>
        /// Hands both the connection and the key to the base constructor.
        /// </summary>
        public GLB_PATIENT(Connexion pCnx, int pkID) : base (pCnx, pkID)
        {
        }
        /// <summary>
        /// Passes the reader to the base constructor; this class adds no code of its own.
        /// </summary>
        public GLB_PATIENT(DbDataReader reader) : base(reader)
        {
        }
        /// <summary>
        /// Same as the reader constructor, but also hands the connection to the base constructor.
        /// </summary>
        public GLB_PATIENT(Connexion pCnx, DbDataReader reader) : base(pCnx, reader)
        {
        }
        /// <summary>
        /// PatientbyId uses this overload, passing the field map it built once for the whole result
        /// set.
        /// </summary>
        public GLB_PATIENT(Connexion pCnx, DbDataReader reader, Dictionary<string, int> fields) : base(pCnx, reader, fields)
        {
        }
        /// <summary>
        /// Each column is guarded by GynDataUtil.CanRead with the field map; when a check fails,
        /// the field keeps whatever value it had, so a partial SELECT updates only the columns it
        /// returns. Each read looks the ordinal up again by name with GetOrdinal rather than taking
        /// it from fields. The typed getters (GetInt32, GetString, GetDateTime) need the column's
        /// provider type to match, or the reader throws.
        /// </summary>
        public override bool loadFromReader(DbDataReader reader, Dictionary<string, int> fields)
        {            
            // The key is read first; later steps do not depend on it, so this order is not
            // required.
            if (GynDataUtil.CanRead(fields, reader, "code_patient"))
                code_patient = reader.GetInt32(reader.GetOrdinal("code_patient"));
            if ( GynDataUtil.CanRead(fields, reader, "nom") )
                nom = reader.GetString(reader.GetOrdinal("nom"));
            if (GynDataUtil.CanRead(fields, reader, "prenom"))
                prenom = reader.GetString(reader.GetOrdinal("prenom"));
            // The first DateTime column; every date column is read with GetDateTime into a plain
            // DateTime field.
            if (GynDataUtil.CanRead(fields, reader, "date_naissance"))
                date_naissance = reader.GetDateTime(reader.GetOrdinal("date_naissance"));
            if (GynDataUtil.CanRead(fields, reader, "code_medecin"))
                code_medecin = reader.GetInt32(reader.GetOrdinal("code_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "numero_dossier"))
                numero_dossier = reader.GetString(reader.GetOrdinal("numero_dossier"));
            if (GynDataUtil.CanRead(fields, reader, "locked"))
                locked = reader.GetInt32(reader.GetOrdinal("locked"));
            if (GynDataUtil.CanRead(fields, reader, "code_civilite"))
                code_civilite = reader.GetInt32(reader.GetOrdinal("code_civilite"));
            if (GynDataUtil.CanRead(fields, reader, "code_sexe"))
                code_sexe = reader.GetInt32(reader.GetOrdinal("code_sexe"));
            if (GynDataUtil.CanRead(fields, reader, "nom_naissance"))
                nom_naissance = reader.GetString(reader.GetOrdinal("nom_naissance"));
            if (GynDataUtil.CanRead(fields, reader, "lieu_naissance"))
                lieu_naissance = reader.GetString(reader.GetOrdinal("lieu_naissance"));
            if (GynDataUtil.CanRead(fields, reader, "departement_naissance"))
                departement_naissance = reader.GetString(reader.GetOrdinal("departement_naissance"));
            if (GynDataUtil.CanRead(fields, reader, "adresse"))
                adresse = reader.GetString(reader.GetOrdinal("adresse"));
            if (GynDataUtil.CanRead(fields, reader, "code_postal"))
                code_postal = reader.GetString(reader.GetOrdinal("code_postal"));
            if (GynDataUtil.CanRead(fields, reader, "ville"))
                ville = reader.GetString(reader.GetOrdinal("ville"));
            if (GynDataUtil.CanRead(fields, reader, "telephone1"))
                telephone1 = reader.GetString(reader.GetOrdinal("telephone1"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel1"))
                type_tel1 = reader.GetInt32(reader.GetOrdinal("type_tel1"));
            if (GynDataUtil.CanRead(fields, reader, "telephone2"))
                telephone2 = reader.GetString(reader.GetOrdinal("telephone2"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel2"))
                type_tel2 = reader.GetInt32(reader.GetOrdinal("type_tel2"));
            if (GynDataUtil.CanRead(fields, reader, "telephone3"))
                telephone3 = reader.GetString(reader.GetOrdinal("telephone3"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel3"))
                type_tel3 = reader.GetInt32(reader.GetOrdinal("type_tel3"));
            if (GynDataUtil.CanRead(fields, reader, "telephone4"))
                telephone4 = reader.GetString(reader.GetOrdinal("telephone4"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel4"))
                type_tel4 = reader.GetInt32(reader.GetOrdinal("type_tel4"));
            if (GynDataUtil.CanRead(fields, reader, "e_mail"))
                e_mail = reader.GetString(reader.GetOrdinal("e_mail"));
            if (GynDataUtil.CanRead(fields, reader, "code_profession"))
                code_profession = reader.GetInt32(reader.GetOrdinal("code_profession"));
            if (GynDataUtil.CanRead(fields, reader, "memo_patient"))
                memo_patient = reader.GetString(reader.GetOrdinal("memo_patient"));
            if (GynDataUtil.CanRead(fields, reader, "nom_conjoint"))
                nom_conjoint = reader.GetString(reader.GetOrdinal("nom_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "prenom_conjoint"))
                prenom_conjoint = reader.GetString(reader.GetOrdinal("prenom_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "date_naissance_conjoint"))
                date_naissance_conjoint = reader.GetDateTime(reader.GetOrdinal("date_naissance_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "code_profession_conjoint"))
                code_profession_conjoint = reader.GetInt32(reader.GetOrdinal("code_profession_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "telephone1_conjoint"))
                telephone1_conjoint = reader.GetString(reader.GetOrdinal("telephone1_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel1_conjoint"))
                type_tel1_conjoint = reader.GetInt32(reader.GetOrdinal("type_tel1_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "telephone2_conjoint"))
                telephone2_conjoint = reader.GetString(reader.GetOrdinal("telephone2_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel2_conjoint"))
                type_tel2_conjoint = reader.GetInt32(reader.GetOrdinal("type_tel2_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "telephone3_conjoint"))
                telephone3_conjoint = reader.GetString(reader.GetOrdinal("telephone3_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel3_conjoint"))
                type_tel3_conjoint = reader.GetInt32(reader.GetOrdinal("type_tel3_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "telephone4_conjoint"))
                telephone4_conjoint = reader.GetString(reader.GetOrdinal("telephone4_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "type_tel4_conjoint"))
                type_tel4_conjoint = reader.GetInt32(reader.GetOrdinal("type_tel4_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "e_mail_conjoint"))
                e_mail_conjoint = reader.GetString(reader.GetOrdinal("e_mail_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "memo_conjoint"))
                memo_conjoint = reader.GetString(reader.GetOrdinal("memo_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "numero_securite_sociale"))
                numero_securite_sociale = reader.GetString(reader.GetOrdinal("numero_securite_sociale"));
            if (GynDataUtil.CanRead(fields, reader, "memo_secu"))
                memo_secu = reader.GetString(reader.GetOrdinal("memo_secu"));
            // Reading into a nullable property through GetInt32 always stores a non-null value;
            // null only comes from loadFromXML.
            if (GynDataUtil.CanRead(fields, reader, "code_tiers_payant"))
                code_tiers_payant = reader.GetInt32(reader.GetOrdinal("code_tiers_payant"));
            if (GynDataUtil.CanRead(fields, reader, "code_type_contrat"))
                code_type_contrat = reader.GetInt32(reader.GetOrdinal("code_type_contrat"));
            if (GynDataUtil.CanRead(fields, reader, "aes"))
                aes = reader.GetInt32(reader.GetOrdinal("aes"));
            if (GynDataUtil.CanRead(fields, reader, "memo_aes"))
                memo_aes = reader.GetString(reader.GetOrdinal("memo_aes"));
            if (GynDataUtil.CanRead(fields, reader, "nom_assure"))
                nom_assure = reader.GetString(reader.GetOrdinal("nom_assure"));
            if (GynDataUtil.CanRead(fields, reader, "prenom_assure"))
                prenom_assure = reader.GetString(reader.GetOrdinal("prenom_assure"));
            if (GynDataUtil.CanRead(fields, reader, "dn_assure"))
                dn_assure = reader.GetDateTime(reader.GetOrdinal("dn_assure"));
            if (GynDataUtil.CanRead(fields, reader, "bloc_note"))
                bloc_note = reader.GetString(reader.GetOrdinal("bloc_note"));
            if (GynDataUtil.CanRead(fields, reader, "champ0"))
                champ0 = reader.GetString(reader.GetOrdinal("champ0"));
            if (GynDataUtil.CanRead(fields, reader, "champ1"))
                champ1 = reader.GetString(reader.GetOrdinal("champ1"));
            if (GynDataUtil.CanRead(fields, reader, "champ2"))
                champ2 = reader.GetString(reader.GetOrdinal("champ2"));
            if (GynDataUtil.CanRead(fields, reader, "champ3"))
                champ3 = reader.GetString(reader.GetOrdinal("champ3"));
            if (GynDataUtil.CanRead(fields, reader, "champ4"))
                champ4 = reader.GetString(reader.GetOrdinal("champ4"));
            if (GynDataUtil.CanRead(fields, reader, "champ5"))
                champ5 = reader.GetString(reader.GetOrdinal("champ5"));
            if (GynDataUtil.CanRead(fields, reader, "champ6"))
                champ6 = reader.GetString(reader.GetOrdinal("champ6"));
            if (GynDataUtil.CanRead(fields, reader, "champ7"))
                champ7 = reader.GetString(reader.GetOrdinal("champ7"));
            if (GynDataUtil.CanRead(fields, reader, "champ8"))
                champ8 = reader.GetString(reader.GetOrdinal("champ8"));
            if (GynDataUtil.CanRead(fields, reader, "champ9"))
                champ9 = reader.GetString(reader.GetOrdinal("champ9"));
            // The six correspondant codes are each read on their own, so one missing column leaves
            // only that code unchanged.
            if (GynDataUtil.CanRead(fields, reader, "code_correspondant1"))
                code_correspondant1 = reader.GetInt32(reader.GetOrdinal("code_correspondant1"));
            if (GynDataUtil.CanRead(fields, reader, "code_correspondant2"))
                code_correspondant2 = reader.GetInt32(reader.GetOrdinal("code_correspondant2"));
            if (GynDataUtil.CanRead(fields, reader, "code_correspondant3"))
                code_correspondant3 = reader.GetInt32(reader.GetOrdinal("code_correspondant3"));
            if (GynDataUtil.CanRead(fields, reader, "code_correspondant4"))
                code_correspondant4 = reader.GetInt32(reader.GetOrdinal("code_correspondant4"));
            if (GynDataUtil.CanRead(fields, reader, "code_correspondant5"))
                code_correspondant5 = reader.GetInt32(reader.GetOrdinal("code_correspondant5"));
            if (GynDataUtil.CanRead(fields, reader, "code_correspondant6"))
                code_correspondant6 = reader.GetInt32(reader.GetOrdinal("code_correspondant6"));
            if (GynDataUtil.CanRead(fields, reader, "code_etablissement"))
                code_etablissement = reader.GetInt32(reader.GetOrdinal("code_etablissement"));
            if (GynDataUtil.CanRead(fields, reader, "connu_depuis"))
                connu_depuis = reader.GetDateTime(reader.GetOrdinal("connu_depuis"));
            // Stored as an int exactly as read; nothing in this class filters rows or acts on this
            // value.
            if (GynDataUtil.CanRead(fields, reader, "deleted"))
                deleted = reader.GetInt32(reader.GetOrdinal("deleted"));
            if (GynDataUtil.CanRead(fields, reader, "est_hospitalise"))
                est_hospitalise = reader.GetInt32(reader.GetOrdinal("est_hospitalise"));
            if (GynDataUtil.CanRead(fields, reader, "import_status"))
                import_status = reader.GetInt32(reader.GetOrdinal("import_status"));
            if (GynDataUtil.CanRead(fields, reader, "iup"))
                iup = reader.GetString(reader.GetOrdinal("iup"));
            // lock_by, lock_from and locked are only copied here; no code in this file checks or
            // sets them otherwise.
            if (GynDataUtil.CanRead(fields, reader, "lock_by"))
                lock_by = reader.GetInt32(reader.GetOrdinal("lock_by"));
            if (GynDataUtil.CanRead(fields, reader, "lock_from"))
                lock_from = reader.GetString(reader.GetOrdinal("lock_from"));
            if (GynDataUtil.CanRead(fields, reader, "dernier_acces"))
                dernier_acces = reader.GetDateTime(reader.GetOrdinal("dernier_acces"));
            if (GynDataUtil.CanRead(fields, reader, "libelle_profession"))
                libelle_profession = reader.GetString(reader.GetOrdinal("libelle_profession"));
            if (GynDataUtil.CanRead(fields, reader, "libelle_profession_cj"))
                libelle_profession_cj = reader.GetString(reader.GetOrdinal("libelle_profession_cj"));
            if (GynDataUtil.CanRead(fields, reader, "isp"))
                isp = reader.GetString(reader.GetOrdinal("isp"));
            if (GynDataUtil.CanRead(fields, reader, "champ10"))
                champ10 = reader.GetString(reader.GetOrdinal("champ10"));
            if (GynDataUtil.CanRead(fields, reader, "champ11"))
                champ11 = reader.GetString(reader.GetOrdinal("champ11"));
            if (GynDataUtil.CanRead(fields, reader, "champ12"))
                champ12 = reader.GetString(reader.GetOrdinal("champ12"));
            if (GynDataUtil.CanRead(fields, reader, "champ13"))
                champ13 = reader.GetString(reader.GetOrdinal("champ13"));
            if (GynDataUtil.CanRead(fields, reader, "champ14"))
                champ14 = reader.GetString(reader.GetOrdinal("champ14"));
            if (GynDataUtil.CanRead(fields, reader, "code_statut"))
                code_statut = reader.GetInt32(reader.GetOrdinal("code_statut"));
            if (GynDataUtil.CanRead(fields, reader, "date_sortiep"))
                date_sortiep = reader.GetDateTime(reader.GetOrdinal("date_sortiep"));
            if (GynDataUtil.CanRead(fields, reader, "code_acces"))
                code_acces = reader.GetString(reader.GetOrdinal("code_acces"));
            if (GynDataUtil.CanRead(fields, reader, "code_attache"))
                code_attache = reader.GetInt32(reader.GetOrdinal("code_attache"));
            if (GynDataUtil.CanRead(fields, reader, "code_base"))
                code_base = reader.GetInt32(reader.GetOrdinal("code_base"));
            if (GynDataUtil.CanRead(fields, reader, "adresse_conjoint"))
                adresse_conjoint = reader.GetString(reader.GetOrdinal("adresse_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "cp_conjoint"))
                cp_conjoint = reader.GetString(reader.GetOrdinal("cp_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "ville_conjoint"))
                ville_conjoint = reader.GetString(reader.GetOrdinal("ville_conjoint"));
            if (GynDataUtil.CanRead(fields, reader, "sv_tp"))
                sv_tp = reader.GetInt32(reader.GetOrdinal("sv_tp"));
            if (GynDataUtil.CanRead(fields, reader, "sv_empreinte"))
                sv_empreinte = reader.GetString(reader.GetOrdinal("sv_empreinte"));
            if (GynDataUtil.CanRead(fields, reader, "sv_noamc"))
                sv_noamc = reader.GetString(reader.GetOrdinal("sv_noamc"));
            if (GynDataUtil.CanRead(fields, reader, "sv_adherent"))
                sv_adherent = reader.GetString(reader.GetOrdinal("sv_adherent"));
            if (GynDataUtil.CanRead(fields, reader, "sv_amc_dtdebut"))
                sv_amc_dtdebut = reader.GetDateTime(reader.GetOrdinal("sv_amc_dtdebut"));
            if (GynDataUtil.CanRead(fields, reader, "sv_amc_dtfin"))
                sv_amc_dtfin = reader.GetDateTime(reader.GetOrdinal("sv_amc_dtfin"));
            if (GynDataUtil.CanRead(fields, reader, "date_naissance_lunaire"))
                date_naissance_lunaire = reader.GetString(reader.GetOrdinal("date_naissance_lunaire"));
            if (GynDataUtil.CanRead(fields, reader, "sv_rang"))
                sv_rang = reader.GetInt32(reader.GetOrdinal("sv_rang"));
            if (GynDataUtil.CanRead(fields, reader, "dernier_medecin"))
                dernier_medecin = reader.GetInt32(reader.GetOrdinal("dernier_medecin"));
            if (GynDataUtil.CanRead(fields, reader, "sv_nom"))
                sv_nom = reader.GetString(reader.GetOrdinal("sv_nom"));
            if (GynDataUtil.CanRead(fields, reader, "sv_prenom"))
                sv_prenom = reader.GetString(reader.GetOrdinal("sv_prenom"));
            if (GynDataUtil.CanRead(fields, reader, "sv_qualite"))
                sv_qualite = reader.GetInt32(reader.GetOrdinal("sv_qualite"));
            // Returns true whether or not any column was read, so callers cannot learn from the
            // result how many fields changed.
            return true;
        }

        /// <summary>
        /// Unlike loadFromReader, nothing is optional here: item.Element returns null for a missing
        /// child and reading .Value on it throws NullReferenceException, so the XML must contain
        /// every element named below. Strings are copied as they are. Ints and dates use TryParse,
        /// which writes 0 or default(DateTime) on failure, so an empty or bad element resets the
        /// field instead of keeping its old value. For example, &lt;locked&gt;&lt;/locked&gt; gives
        /// locked = 0.
        /// </summary>
        public override bool loadFromXML(XElement item)
        {
            int.TryParse(item.Element("code_patient").Value, out code_patient);
            nom = item.Element("nom").Value;
            prenom = item.Element("prenom").Value;
            // DateTime.TryParse uses the current culture, so the same text can parse differently
            // on machines with other regional settings.
            DateTime.TryParse(item.Element("date_naissance").Value, out date_naissance);
            int.TryParse(item.Element("code_medecin").Value, out  code_medecin);
            numero_dossier = item.Element("numero_dossier").Value;
            int.TryParse(item.Element("locked").Value, out  locked);
            int.TryParse(item.Element("code_civilite").Value, out  code_civilite);
            int.TryParse(item.Element("code_sexe").Value, out  code_sexe);
            nom_naissance = item.Element("nom_naissance").Value;
            lieu_naissance = item.Element("lieu_naissance").Value;
            departement_naissance = item.Element("departement_naissance").Value;
            adresse = item.Element("adresse").Value;
            code_postal = item.Element("code_postal").Value;
            ville = item.Element("ville").Value;
            telephone1 = item.Element("telephone1").Value;
            int.TryParse(item.Element("type_tel1").Value, out  type_tel1);
            telephone2 = item.Element("telephone2").Value;
            int.TryParse(item.Element("type_tel2").Value, out  type_tel2);
            telephone3 = item.Element("telephone3").Value;
            int.TryParse(item.Element("type_tel3").Value, out  type_tel3);
            telephone4 = item.Element("telephone4").Value;
            int.TryParse(item.Element("type_tel4").Value, out  type_tel4);
            e_mail = item.Element("e_mail").Value;
            int.TryParse(item.Element("code_profession").Value, out  code_profession);
            memo_patient = item.Element("memo_patient").Value;
            nom_conjoint = item.Element("nom_conjoint").Value;
            prenom_conjoint = item.Element("prenom_conjoint").Value;
            DateTime.TryParse(item.Element("date_naissance_conjoint").Value, out  date_naissance_conjoint);
            int.TryParse(item.Element("code_profession_conjoint").Value, out  code_profession_conjoint);
            telephone1_conjoint = item.Element("telephone1_conjoint").Value;
            int.TryParse(item.Element("type_tel1_conjoint").Value, out  type_tel1_conjoint);
            telephone2_conjoint = item.Element("telephone2_conjoint").Value;
            int.TryParse(item.Element("type_tel2_conjoint").Value, out  type_tel2_conjoint);
            telephone3_conjoint = item.Element("telephone3_conjoint").Value;
            int.TryParse(item.Element("type_tel3_conjoint").Value, out  type_tel3_conjoint);
            telephone4_conjoint = item.Element("telephone4_conjoint").Value;
            int.TryParse(item.Element("type_tel4_conjoint").Value, out  type_tel4_conjoint);
            e_mail_conjoint = item.Element("e_mail_conjoint").Value;
            memo_conjoint = item.Element("memo_conjoint").Value;
            numero_securite_sociale = item.Element("numero_securite_sociale").Value;
            memo_secu = item.Element("memo_secu").Value;
            // Shared scratch variable for the nullable properties: properties cannot be out
            // arguments, so each one is parsed here and then assigned. For example, "12" stores
            // 12, while "" or "abc" stores null rather than 0.
            int parseInt;
            if (int.TryParse(item.Element("code_tiers_payant").Value, out  parseInt))
                code_tiers_payant = parseInt;
            else
                code_tiers_payant = null;
            // Reuses parseInt; its value from the previous TryParse does not matter because each
            // branch assigns only after its own parse.
            if (int.TryParse(item.Element("code_type_contrat").Value, out  parseInt))
                code_type_contrat = parseInt;
            else
                code_type_contrat = null;
            int.TryParse(item.Element("aes").Value, out  aes);
            memo_aes = item.Element("memo_aes").Value;
            nom_assure = item.Element("nom_assure").Value;
            prenom_assure = item.Element("prenom_assure").Value;
            DateTime.TryParse(item.Element("dn_assure").Value, out  dn_assure);
            bloc_note = item.Element("bloc_note").Value;
            champ0 = item.Element("champ0").Value;
            champ1 = item.Element("champ1").Value;
            champ2 = item.Element("champ2").Value;
            champ3 = item.Element("champ3").Value;
            champ4 = item.Element("champ4").Value;
            champ5 = item.Element("champ5").Value;
            champ6 = item.Element("champ6").Value;
            champ7 = item.Element("champ7").Value;
            champ8 = item.Element("champ8").Value;
            champ9 = item.Element("champ9").Value;
            // Same parse-or-null pattern as above, repeated for each of the six correspondant
            // codes.
            if (int.TryParse(item.Element("code_correspondant1").Value, out  parseInt))
                code_correspondant1 = parseInt;
            else
                code_correspondant1 = null;
            if (int.TryParse(item.Element("code_correspondant2").Value, out  parseInt))
                code_correspondant2 = parseInt;
            else
                code_correspondant2 = null;
            if (int.TryParse(item.Element("code_correspondant3").Value, out  parseInt))
                code_correspondant3 = parseInt;
            else
                code_correspondant3 = null;
            if (int.TryParse(item.Element("code_correspondant4").Value, out  parseInt))
                code_correspondant4 = parseInt;
            else
                code_correspondant4 = null;
            if (int.TryParse(item.Element("code_correspondant5").Value, out  parseInt))
                code_correspondant5 = parseInt;
            else
                code_correspondant5 = null;
            if (int.TryParse(item.Element("code_correspondant6").Value, out  parseInt))
                code_correspondant6 = parseInt;
            else
                code_correspondant6 = null;
            // Back to plain int fields: a failed parse here stores 0, not null.
            int.TryParse(item.Element("code_etablissement").Value, out  code_etablissement);
            DateTime.TryParse(item.Element("connu_depuis").Value, out  connu_depuis);
            int.TryParse(item.Element("deleted").Value, out  deleted);
            int.TryParse(item.Element("est_hospitalise").Value, out  est_hospitalise);
            int.TryParse(item.Element("import_status").Value, out  import_status);
            iup = item.Element("iup").Value;
            int.TryParse(item.Element("lock_by").Value, out  lock_by);
            lock_from = item.Element("lock_from").Value;
            DateTime.TryParse(item.Element("dernier_acces").Value, out  dernier_acces);
            libelle_profession = item.Element("libelle_profession").Value;
            libelle_profession_cj = item.Element("libelle_profession_cj").Value;
            isp = item.Element("isp").Value;
            champ10 = item.Element("champ10").Value;
            champ11 = item.Element("champ11").Value;
            champ12 = item.Element("champ12").Value;
            champ13 = item.Element("champ13").Value;
            champ14 = item.Element("champ14").Value;
            int.TryParse(item.Element("code_statut").Value, out  code_statut);
            // A failed or empty date parse leaves default(DateTime) in date_sortiep.
            DateTime.TryParse(item.Element("date_sortiep").Value, out  date_sortiep);
            code_acces = item.Element("code_acces").Value;
            int.TryParse(item.Element("code_attache").Value, out  code_attache);
            int.TryParse(item.Element("code_base").Value, out  code_base);
            adresse_conjoint = item.Element("adresse_conjoint").Value;
            cp_conjoint = item.Element("cp_conjoint").Value;
            ville_conjoint = item.Element("ville_conjoint").Value;
            int.TryParse(item.Element("sv_tp").Value, out  sv_tp);
            sv_empreinte = item.Element("sv_empreinte").Value;
            sv_noamc = item.Element("sv_noamc").Value;
            sv_adherent = item.Element("sv_adherent").Value;
            DateTime.TryParse(item.Element("sv_amc_dtdebut").Value, out  sv_amc_dtdebut);
            DateTime.TryParse(item.Element("sv_amc_dtfin").Value, out  sv_amc_dtfin);
            // Kept as text, not parsed as a date, unlike date_naissance.
            date_naissance_lunaire = item.Element("date_naissance_lunaire").Value;
            int.TryParse(item.Element("sv_rang").Value, out  sv_rang);
            int.TryParse(item.Element("dernier_medecin").Value, out  dernier_medecin);
            sv_nom = item.Element("sv_nom").Value;
            sv_prenom = item.Element("sv_prenom").Value;
            int.TryParse(item.Element("sv_qualite").Value, out  sv_qualite);
            // Always returns true; a missing element throws before this point rather than making
            // the method return false.
            return true;
        }

        /// <summary>
        /// Ages are computed from whole days with fixed 30-day months and 365-day years, so leap
        /// days and real month lengths are ignored. At most 1095 days (3 × 365) gives months only:
        /// 400 days → 400 / 30 = 13 → "13 mois". Above that, it gives whole years and adds months
        /// only when the remainder is over 30 days: 4000 days → 10 ans, remainder 350 → 350 / 30 =
        /// 11 → "10 ans et 11 mois". 1096 days → "3 ans", since a remainder of 1 adds no months.
        /// </summary>
        [XmlIgnore]
        public string ageEnTexte
        {
            get
            {
                string age = string.Empty;
                // Uses local time from DateTime.Now; a date_naissance later than now gives
                // negative days, which fall in the months branch (for example -60 days → "-2
                // mois").
                TimeSpan diff = DateTime.Now.Subtract(date_naissance);
                if( diff.Days <= 1095 )
                {
                    // Integer division truncates: 59 days gives "1 mois" and 29 days gives "0
                    // mois".
                    age = (diff.Days / 30).ToString() + " mois";
                }
                else
                {
                    int ans = diff.Days / 365;
                    age = ans.ToString() + " ans";
                    // The remainder must exceed 30 days, so exactly 30 extra days shows years
                    // only.
                    if (diff.Days - ans * 365 > 30)
                        age += " et " + ((diff.Days - ans * 365) / 30 ).ToString() + " mois";
                }
                return age;
            }
        }

        /// <summary>
        /// Writes at the box's current selection. Each SelectedText assignment replaces the
        /// selection and leaves the caret after the inserted text, and SelectionFont and
        /// SelectionColor apply to text inserted after them. The font and color settings must
        /// therefore stay before the text they style. The output is a 20 pt bold name line, a gray
        /// 10 pt birth line, a black 10 pt address block, and a reference line.
        /// </summary>
        public void toRTF(RichTextBox rtfBox)
        {
            // Keeps the font family of the current selection and changes only size and style, so
            // the header matches the box's existing typeface.
            rtfBox.SelectionFont = new Font(rtfBox.SelectionFont.Name, 20, FontStyle.Bold);
            rtfBox.SelectedText = nom + " " + prenom;
            // Only code_sexe 1 gives the masculine label; any other value, including the default
            // 0, gives the feminine one.
            if ( code_sexe == 1 )
                rtfBox.SelectedText = " (sexe masculin)";
            else
                rtfBox.SelectedText = " (sexe feminin)";
            // Ends the name line while still in the 20 pt bold font set above; the next font
            // change applies to the following line.
            rtfBox.SelectedText = "\r\n";
            rtfBox.SelectionFont = new Font(rtfBox.SelectionFont.Name, 10, FontStyle.Regular);
            // Gray applies only to the birth line; it is set back to black before the address.
            rtfBox.SelectionColor = Color.Gray;
            // The masculine branch writes "né" with no birth name. The feminine branch trims, so
            // an empty nom_naissance gives "née" with no trailing space, because " le " adds its
            // own.
            if (code_sexe == 1)
                rtfBox.SelectedText = "né";
            else
                rtfBox.SelectedText = ("née " +nom_naissance).Trim();
            // The date is always written as day/month/year, for example 5 March 1980 →
            // "05/03/1980", followed by the ageEnTexte result in parentheses.
            rtfBox.SelectedText = " le " + date_naissance.ToString("dd/MM/yyyy") + " (" + ageEnTexte + ")\r\n";
            rtfBox.SelectionColor = Color.Black;
            // Restates the 10 pt regular font together with the black color, so the address block
            // does not depend on the settings left by earlier lines.
            rtfBox.SelectionFont = new Font(rtfBox.SelectionFont.Name, 10, FontStyle.Regular);
            // Adding up the lengths skips the whole block when all three parts are empty. Each
            // part is then written only if non-empty: the postal code is followed by a space and
            // the town on the same line, and with a postal code but no town that line gets no line
            // break.
            if ( (adresse + code_postal + ville).Length > 0 )
            {
                if( adresse.Length> 0)
                    rtfBox.SelectedText = adresse +"\r\n";
                if (code_postal.Length > 0)
                    rtfBox.SelectedText = code_postal + " ";
                if( ville.Length> 0)
                    rtfBox.SelectedText = ville + "\r\n";
            }
            // The reference line is written only when numero_dossier is non-empty and is the last
            // text toRTF inserts.
            if( numero_dossier.Length> 0)
                rtfBox.SelectedText = "*** autre référence " + numero_dossier + " ***\r\n";
        }


        /// <summary>
        /// Static container for queries that return GLB_PATIENT instances; it holds no state
        /// between calls.
        /// </summary>
        public static class PATIENT
        {
            /// <summary>
            /// Returns a list, not a single object: it is empty when no row matches, and it holds
            /// one entry per row returned by the SELECT. The connection in cnx.gynCnx must already
            /// be usable, since the command is executed without opening it here.
            /// </summary>
            public static List<GLB_PATIENT> PatientbyId(Connexion cnx, int code_patient)
            {
                List<GLB_PATIENT> lP = new List<GLB_PATIENT>();
                DbCommand cmd = cnx.Factory.CreateCommand();
                cmd.Connection = cnx.gynCnx;
                // The key is passed as a parameter named "code_patient" from cnx.CreateParameter,
                // matching @code_patient in the SQL text, rather than being joined into the
                // string.
                cmd.CommandText = "SELECT * FROM GLB_PATIENT WHERE CODE_PATIENT = @code_patient";
                cmd.Parameters.AddRange(new DbParameter[]{
                    cnx.CreateParameter("code_patient", code_patient)
                });
                // The stacked using blocks dispose the reader first and then the command, even if
                // ExecuteReader or a constructor throws.
                using (cmd)
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    // Built once from the result set's columns and passed to every row's
                    // constructor, so the column lookup is not repeated per row.
                    Dictionary<string, int> fields = GynDataUtil.fieldsList(reader);
                    while (reader.Read())
                    {
                        // Each row becomes a new instance that also gets the connection, through
                        // the constructor taking the connection, reader and field map.
                        lP.Add(new GLB_PATIENT(cnx, reader, fields));
                    }
                    // Closes the reader explicitly before the using block disposes it; the list is
                    // returned only after both usings have ended.
                    reader.Close();
                }
                return lP;
            }
        }
    }
}
