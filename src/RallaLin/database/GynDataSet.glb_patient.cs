/*
 * Defines the schema and row handling for a strongly typed patient table nested in a typed
 * DataSet. InitClass builds every column in a fixed order, makes code_patient a non-null unique
 * primary key, and gives most string columns an empty-string default and a length cap. Every row
 * the table makes, whether by Newglb_patientRow, a fill or a load, passes through
 * NewRowFromBuilder, so each row is a glb_patientRow, and the event overrides rely on that when
 * they cast e.Row. The four row-event overrides let the base DataTable raise its own events first,
 * then forward the same row and action to the matching typed event when it has subscribers.
 */
namespace RallaLin.database {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GynDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class glb_patientDataTable : global::System.Data.TypedTableBase<glb_patientRow> {
            /// <summary>
            /// Builds the whole column set and its rules. It must run before any row is created,
            /// because NewRow sizes each new row from the current column collection, so a row made
            /// earlier would not carry these columns. Columns are added in sequence, so their
            /// ordinals follow it: code_patient is ordinal 0 and sv_qualite, the 103rd column, is
            /// ordinal 102. Code that reads ItemArray or columns by index depends on that order, so
            /// new columns belong at the end.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each column is built with a null expression, so none is computed, and with
                // MappingType.Element, so WriteXml writes its value as a child element of the row.
                // code_patient is an int and becomes the primary key further down. A column field
                // assigned here also needs its Columns.Add, or the field exists but the table
                // never sees it.
                this.columncode_patient = new global::System.Data.DataColumn("code_patient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_patient);
                // String columns like this one get a DefaultValue and a MaxLength in the second
                // half of the method; a new string column added here without that pair starts new
                // rows at DBNull and accepts any length.
                this.columnnom = new global::System.Data.DataColumn("nom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnom);
                this.columnprenom = new global::System.Data.DataColumn("prenom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprenom);
                // DateTime columns get no DefaultValue, so a row from NewRow holds DBNull in them
                // until a value is assigned; read them with a null check before then.
                this.columndate_naissance = new global::System.Data.DataColumn("date_naissance", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_naissance);
                // Int and short columns also get no default, except the six code_correspondant
                // columns, so on a new row they hold DBNull rather than 0.
                this.columncode_medecin = new global::System.Data.DataColumn("code_medecin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_medecin);
                this.columnnumero_dossier = new global::System.Data.DataColumn("numero_dossier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumero_dossier);
                // locked is stored as a short, so any assigned value must convert to Int16: 1 or 0
                // is stored as is, while 40000 fails on assignment.
                this.columnlocked = new global::System.Data.DataColumn("locked", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlocked);
                this.columncode_civilite = new global::System.Data.DataColumn("code_civilite", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_civilite);
                this.columncode_sexe = new global::System.Data.DataColumn("code_sexe", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_sexe);
                this.columnnom_naissance = new global::System.Data.DataColumn("nom_naissance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnom_naissance);
                this.columnlieu_naissance = new global::System.Data.DataColumn("lieu_naissance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlieu_naissance);
                this.columndepartement_naissance = new global::System.Data.DataColumn("departement_naissance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartement_naissance);
                this.columnadresse = new global::System.Data.DataColumn("adresse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresse);
                this.columncode_postal = new global::System.Data.DataColumn("code_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_postal);
                this.columnville = new global::System.Data.DataColumn("ville", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnville);
                this.columntelephone1 = new global::System.Data.DataColumn("telephone1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone1);
                // The telephone and type_tel columns alternate string and int, and the same layout
                // repeats for the _conjoint columns; the table keeps no constraint tying one
                // column of a pair to the other.
                this.columntype_tel1 = new global::System.Data.DataColumn("type_tel1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel1);
                this.columntelephone2 = new global::System.Data.DataColumn("telephone2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone2);
                this.columntype_tel2 = new global::System.Data.DataColumn("type_tel2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel2);
                this.columntelephone3 = new global::System.Data.DataColumn("telephone3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone3);
                this.columntype_tel3 = new global::System.Data.DataColumn("type_tel3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel3);
                this.columntelephone4 = new global::System.Data.DataColumn("telephone4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone4);
                this.columntype_tel4 = new global::System.Data.DataColumn("type_tel4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel4);
                // e_mail is a plain string column; the table checks only its length, capped at 120
                // further down, and never its format.
                this.columne_mail = new global::System.Data.DataColumn("e_mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columne_mail);
                this.columncode_profession = new global::System.Data.DataColumn("code_profession", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_profession);
                // memo_patient gets a length cap far above the ordinary caps of 50, 120, 180 or
                // 255, so it takes much longer text than the other string columns.
                this.columnmemo_patient = new global::System.Data.DataColumn("memo_patient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmemo_patient);
                this.columnnom_conjoint = new global::System.Data.DataColumn("nom_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnom_conjoint);
                this.columnprenom_conjoint = new global::System.Data.DataColumn("prenom_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprenom_conjoint);
                this.columndate_naissance_conjoint = new global::System.Data.DataColumn("date_naissance_conjoint", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_naissance_conjoint);
                // code_profession_conjoint is an int while libelle_profession_cj, added much
                // later, is a separate string column; the table does not derive one from the
                // other.
                this.columncode_profession_conjoint = new global::System.Data.DataColumn("code_profession_conjoint", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_profession_conjoint);
                this.columntelephone1_conjoint = new global::System.Data.DataColumn("telephone1_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone1_conjoint);
                this.columntype_tel1_conjoint = new global::System.Data.DataColumn("type_tel1_conjoint", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel1_conjoint);
                this.columntelephone2_conjoint = new global::System.Data.DataColumn("telephone2_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone2_conjoint);
                this.columntype_tel2_conjoint = new global::System.Data.DataColumn("type_tel2_conjoint", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel2_conjoint);
                this.columntelephone3_conjoint = new global::System.Data.DataColumn("telephone3_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone3_conjoint);
                this.columntype_tel3_conjoint = new global::System.Data.DataColumn("type_tel3_conjoint", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel3_conjoint);
                this.columntelephone4_conjoint = new global::System.Data.DataColumn("telephone4_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelephone4_conjoint);
                this.columntype_tel4_conjoint = new global::System.Data.DataColumn("type_tel4_conjoint", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_tel4_conjoint);
                this.columne_mail_conjoint = new global::System.Data.DataColumn("e_mail_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columne_mail_conjoint);
                this.columnmemo_conjoint = new global::System.Data.DataColumn("memo_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmemo_conjoint);
                this.columnnumero_securite_sociale = new global::System.Data.DataColumn("numero_securite_sociale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumero_securite_sociale);
                this.columnmemo_secu = new global::System.Data.DataColumn("memo_secu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmemo_secu);
                // code_tiers_payant and code_type_contrat are ints with no default, so they hold
                // DBNull on new rows.
                this.columncode_tiers_payant = new global::System.Data.DataColumn("code_tiers_payant", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_tiers_payant);
                this.columncode_type_contrat = new global::System.Data.DataColumn("code_type_contrat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_type_contrat);
                // aes is an int while memo_aes just after it is a string capped at 255; they are
                // independent values with no derived link.
                this.columnaes = new global::System.Data.DataColumn("aes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaes);
                this.columnmemo_aes = new global::System.Data.DataColumn("memo_aes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmemo_aes);
                this.columnnom_assure = new global::System.Data.DataColumn("nom_assure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnom_assure);
                this.columnprenom_assure = new global::System.Data.DataColumn("prenom_assure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprenom_assure);
                // dn_assure is a DateTime with no default, like the other date columns, so a new
                // row holds DBNull there.
                this.columndn_assure = new global::System.Data.DataColumn("dn_assure", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndn_assure);
                this.columnbloc_note = new global::System.Data.DataColumn("bloc_note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbloc_note);
                // champ0 to champ9 are strings capped at 50 further down, while champ10 to
                // champ14, added later, are capped at 180. Copying a value from the second group
                // into the first can fail on length, e.g. a 60-character value.
                this.columnchamp0 = new global::System.Data.DataColumn("champ0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp0);
                this.columnchamp1 = new global::System.Data.DataColumn("champ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp1);
                this.columnchamp2 = new global::System.Data.DataColumn("champ2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp2);
                this.columnchamp3 = new global::System.Data.DataColumn("champ3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp3);
                this.columnchamp4 = new global::System.Data.DataColumn("champ4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp4);
                this.columnchamp5 = new global::System.Data.DataColumn("champ5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp5);
                this.columnchamp6 = new global::System.Data.DataColumn("champ6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp6);
                this.columnchamp7 = new global::System.Data.DataColumn("champ7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp7);
                this.columnchamp8 = new global::System.Data.DataColumn("champ8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp8);
                this.columnchamp9 = new global::System.Data.DataColumn("champ9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp9);
                // The six code_correspondant columns are the only non-string columns given a
                // default, 0, set further down.
                this.columncode_correspondant1 = new global::System.Data.DataColumn("code_correspondant1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_correspondant1);
                this.columncode_correspondant2 = new global::System.Data.DataColumn("code_correspondant2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_correspondant2);
                this.columncode_correspondant3 = new global::System.Data.DataColumn("code_correspondant3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_correspondant3);
                this.columncode_correspondant4 = new global::System.Data.DataColumn("code_correspondant4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_correspondant4);
                this.columncode_correspondant5 = new global::System.Data.DataColumn("code_correspondant5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_correspondant5);
                this.columncode_correspondant6 = new global::System.Data.DataColumn("code_correspondant6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_correspondant6);
                // connu_depuis is a DateTime with no default, so it stays DBNull until assigned.
                this.columncode_etablissement = new global::System.Data.DataColumn("code_etablissement", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_etablissement);
                this.columnconnu_depuis = new global::System.Data.DataColumn("connu_depuis", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconnu_depuis);
                // deleted and est_hospitalise are shorts like locked. Setting deleted changes only
                // a value; removing the row itself goes through Removeglb_patientRow or the row's
                // own Delete.
                this.columndeleted = new global::System.Data.DataColumn("deleted", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeleted);
                this.columnest_hospitalise = new global::System.Data.DataColumn("est_hospitalise", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnest_hospitalise);
                // import_status is an int with no default, so it holds DBNull on new rows rather
                // than 0.
                this.columnimport_status = new global::System.Data.DataColumn("import_status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimport_status);
                this.columniup = new global::System.Data.DataColumn("iup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniup);
                // lock_by is an int and lock_from a string capped at 25. The table keeps no link
                // between them and locked, so the code that writes them must keep the three
                // consistent.
                this.columnlock_by = new global::System.Data.DataColumn("lock_by", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlock_by);
                this.columnlock_from = new global::System.Data.DataColumn("lock_from", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlock_from);
                // dernier_acces is a DateTime with no default, so it reads DBNull until a value is
                // stored.
                this.columndernier_acces = new global::System.Data.DataColumn("dernier_acces", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndernier_acces);
                this.columnlibelle_profession = new global::System.Data.DataColumn("libelle_profession", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlibelle_profession);
                this.columnlibelle_profession_cj = new global::System.Data.DataColumn("libelle_profession_cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlibelle_profession_cj);
                // isp shares the 25-character cap of iup, lock_from and code_acces.
                this.columnisp = new global::System.Data.DataColumn("isp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp);
                this.columnchamp10 = new global::System.Data.DataColumn("champ10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp10);
                this.columnchamp11 = new global::System.Data.DataColumn("champ11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp11);
                this.columnchamp12 = new global::System.Data.DataColumn("champ12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp12);
                this.columnchamp13 = new global::System.Data.DataColumn("champ13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp13);
                this.columnchamp14 = new global::System.Data.DataColumn("champ14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchamp14);
                // code_statut and date_sortiep get no default, so both hold DBNull on new rows.
                this.columncode_statut = new global::System.Data.DataColumn("code_statut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_statut);
                this.columndate_sortiep = new global::System.Data.DataColumn("date_sortiep", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_sortiep);
                // code_acces is a string, not a number, capped at 25 characters, with an
                // empty-string default.
                this.columncode_acces = new global::System.Data.DataColumn("code_acces", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_acces);
                this.columncode_attache = new global::System.Data.DataColumn("code_attache", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_attache);
                this.columncode_base = new global::System.Data.DataColumn("code_base", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode_base);
                // The _conjoint address columns mirror the patient ones: caps of 120, 10 and 50
                // characters, each with an empty default.
                this.columnadresse_conjoint = new global::System.Data.DataColumn("adresse_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresse_conjoint);
                this.columncp_conjoint = new global::System.Data.DataColumn("cp_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncp_conjoint);
                this.columnville_conjoint = new global::System.Data.DataColumn("ville_conjoint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnville_conjoint);
                // The sv_ columns mix int, string and DateTime types. sv_empreinte gets the large
                // text cap, sv_noamc, sv_adherent, sv_nom and sv_prenom stop at 50, and sv_tp,
                // sv_rang and sv_qualite are ints with no default.
                this.columnsv_tp = new global::System.Data.DataColumn("sv_tp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_tp);
                this.columnsv_empreinte = new global::System.Data.DataColumn("sv_empreinte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_empreinte);
                this.columnsv_noamc = new global::System.Data.DataColumn("sv_noamc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_noamc);
                this.columnsv_adherent = new global::System.Data.DataColumn("sv_adherent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_adherent);
                this.columnsv_amc_dtdebut = new global::System.Data.DataColumn("sv_amc_dtdebut", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_amc_dtdebut);
                this.columnsv_amc_dtfin = new global::System.Data.DataColumn("sv_amc_dtfin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_amc_dtfin);
                // date_naissance_lunaire is a string capped at 20, not a DateTime, so the table
                // never parses or checks it as a date.
                this.columndate_naissance_lunaire = new global::System.Data.DataColumn("date_naissance_lunaire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_naissance_lunaire);
                this.columnsv_rang = new global::System.Data.DataColumn("sv_rang", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_rang);
                this.columndernier_medecin = new global::System.Data.DataColumn("dernier_medecin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndernier_medecin);
                this.columnsv_nom = new global::System.Data.DataColumn("sv_nom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_nom);
                this.columnsv_prenom = new global::System.Data.DataColumn("sv_prenom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_prenom);
                // sv_qualite is the last column added. A column appended after it gets the next
                // ordinal, 103, without shifting any earlier index.
                this.columnsv_qualite = new global::System.Data.DataColumn("sv_qualite", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsv_qualite);
                // The third argument, true, makes this unique constraint the table's primary key.
                // PrimaryKey becomes code_patient, Rows.Find looks rows up by it, and adding a
                // second row with the same code_patient throws ConstraintException while
                // constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncode_patient}, true));
                // code_patient has no default, so NewRow leaves it at DBNull. Adding such a row
                // with Rows.Add throws NoNullAllowedException, so the value must be set first.
                this.columncode_patient.AllowDBNull = false;
                // Keeps the column's own Unique flag in step with the key constraint above;
                // duplicate code_patient values still fail as described there.
                this.columncode_patient.Unique = true;
                // DefaultValue fills this column only on rows whose creator leaves it unset, as
                // NewRow does; a DBNull supplied by a fill or by assignment stays DBNull.
                // MaxLength 50 makes assigning a longer string throw, e.g. a 51-character value,
                // while the empty default always fits.
                this.columnnom.DefaultValue = "";
                this.columnnom.MaxLength = 50;
                this.columnprenom.DefaultValue = "";
                this.columnprenom.MaxLength = 50;
                this.columnnumero_dossier.DefaultValue = "";
                // numero_dossier allows 25 characters, half the cap of the name columns around it.
                this.columnnumero_dossier.MaxLength = 25;
                this.columnnom_naissance.DefaultValue = "";
                this.columnnom_naissance.MaxLength = 50;
                this.columnlieu_naissance.DefaultValue = "";
                this.columnlieu_naissance.MaxLength = 50;
                this.columndepartement_naissance.DefaultValue = "";
                // A cap of 3 is the smallest in the table, so a four-character value is rejected
                // on assignment.
                this.columndepartement_naissance.MaxLength = 3;
                this.columnadresse.DefaultValue = "";
                // adresse and e_mail, and their _conjoint counterparts, share a cap of 120
                // characters.
                this.columnadresse.MaxLength = 120;
                this.columncode_postal.DefaultValue = "";
                // code_postal and cp_conjoint are strings capped at 10, so leading zeros in the
                // text are kept as typed.
                this.columncode_postal.MaxLength = 10;
                this.columnville.DefaultValue = "";
                this.columnville.MaxLength = 50;
                this.columntelephone1.DefaultValue = "";
                this.columntelephone1.MaxLength = 50;
                this.columntelephone2.DefaultValue = "";
                this.columntelephone2.MaxLength = 50;
                this.columntelephone3.DefaultValue = "";
                this.columntelephone3.MaxLength = 50;
                this.columntelephone4.DefaultValue = "";
                this.columntelephone4.MaxLength = 50;
                this.columne_mail.DefaultValue = "";
                this.columne_mail.MaxLength = 120;
                this.columnmemo_patient.DefaultValue = "";
                // memo_conjoint, bloc_note and sv_empreinte use this same very large cap, so each
                // of them takes text far past any other column's limit.
                this.columnmemo_patient.MaxLength = 536870910;
                this.columnnom_conjoint.DefaultValue = "";
                this.columnnom_conjoint.MaxLength = 50;
                this.columnprenom_conjoint.DefaultValue = "";
                this.columnprenom_conjoint.MaxLength = 50;
                this.columntelephone1_conjoint.DefaultValue = "";
                this.columntelephone1_conjoint.MaxLength = 50;
                this.columntelephone2_conjoint.DefaultValue = "";
                this.columntelephone2_conjoint.MaxLength = 50;
                this.columntelephone3_conjoint.DefaultValue = "";
                this.columntelephone3_conjoint.MaxLength = 50;
                this.columntelephone4_conjoint.DefaultValue = "";
                this.columntelephone4_conjoint.MaxLength = 50;
                this.columne_mail_conjoint.DefaultValue = "";
                this.columne_mail_conjoint.MaxLength = 120;
                this.columnmemo_conjoint.DefaultValue = "";
                this.columnmemo_conjoint.MaxLength = 536870910;
                this.columnnumero_securite_sociale.DefaultValue = "";
                this.columnnumero_securite_sociale.MaxLength = 50;
                this.columnmemo_secu.DefaultValue = "";
                // memo_secu and memo_aes stop at 255 characters, well below the other memo
                // columns.
                this.columnmemo_secu.MaxLength = 255;
                this.columnmemo_aes.DefaultValue = "";
                this.columnmemo_aes.MaxLength = 255;
                this.columnnom_assure.DefaultValue = "";
                this.columnnom_assure.MaxLength = 50;
                this.columnprenom_assure.DefaultValue = "";
                this.columnprenom_assure.MaxLength = 50;
                this.columnbloc_note.DefaultValue = "";
                this.columnbloc_note.MaxLength = 536870910;
                this.columnchamp0.DefaultValue = "";
                this.columnchamp0.MaxLength = 50;
                this.columnchamp1.DefaultValue = "";
                this.columnchamp1.MaxLength = 50;
                this.columnchamp2.DefaultValue = "";
                this.columnchamp2.MaxLength = 50;
                this.columnchamp3.DefaultValue = "";
                this.columnchamp3.MaxLength = 50;
                this.columnchamp4.DefaultValue = "";
                this.columnchamp4.MaxLength = 50;
                this.columnchamp5.DefaultValue = "";
                this.columnchamp5.MaxLength = 50;
                this.columnchamp6.DefaultValue = "";
                this.columnchamp6.MaxLength = 50;
                this.columnchamp7.DefaultValue = "";
                this.columnchamp7.MaxLength = 50;
                this.columnchamp8.DefaultValue = "";
                this.columnchamp8.MaxLength = 50;
                this.columnchamp9.DefaultValue = "";
                this.columnchamp9.MaxLength = 50;
                // With these defaults a new row holds 0 in all six code_correspondant columns, so
                // a DBNull test on them is false until a null is assigned.
                this.columncode_correspondant1.DefaultValue = 0;
                this.columncode_correspondant2.DefaultValue = 0;
                this.columncode_correspondant3.DefaultValue = 0;
                this.columncode_correspondant4.DefaultValue = 0;
                this.columncode_correspondant5.DefaultValue = 0;
                this.columncode_correspondant6.DefaultValue = 0;
                this.columniup.DefaultValue = "";
                // iup, lock_from, isp and code_acces all share this 25-character cap, the same as
                // numero_dossier.
                this.columniup.MaxLength = 25;
                this.columnlock_from.DefaultValue = "";
                this.columnlock_from.MaxLength = 25;
                this.columnlibelle_profession.DefaultValue = "";
                this.columnlibelle_profession.MaxLength = 50;
                this.columnlibelle_profession_cj.DefaultValue = "";
                this.columnlibelle_profession_cj.MaxLength = 50;
                this.columnisp.DefaultValue = "";
                this.columnisp.MaxLength = 25;
                this.columnchamp10.DefaultValue = "";
                // champ10 to champ14 allow 180 characters, more than three times the 50 of champ0
                // to champ9.
                this.columnchamp10.MaxLength = 180;
                this.columnchamp11.DefaultValue = "";
                this.columnchamp11.MaxLength = 180;
                this.columnchamp12.DefaultValue = "";
                this.columnchamp12.MaxLength = 180;
                this.columnchamp13.DefaultValue = "";
                this.columnchamp13.MaxLength = 180;
                this.columnchamp14.DefaultValue = "";
                this.columnchamp14.MaxLength = 180;
                this.columncode_acces.DefaultValue = "";
                this.columncode_acces.MaxLength = 25;
                this.columnadresse_conjoint.DefaultValue = "";
                this.columnadresse_conjoint.MaxLength = 120;
                this.columncp_conjoint.DefaultValue = "";
                this.columncp_conjoint.MaxLength = 10;
                this.columnville_conjoint.DefaultValue = "";
                this.columnville_conjoint.MaxLength = 50;
                this.columnsv_empreinte.DefaultValue = "";
                // sv_empreinte gets the large text cap shared with the memo columns and bloc_note.
                this.columnsv_empreinte.MaxLength = 536870910;
                this.columnsv_noamc.DefaultValue = "";
                this.columnsv_noamc.MaxLength = 50;
                this.columnsv_adherent.DefaultValue = "";
                this.columnsv_adherent.MaxLength = 50;
                this.columndate_naissance_lunaire.DefaultValue = "";
                // Any text stored here must fit in 20 characters; nothing checks its format.
                this.columndate_naissance_lunaire.MaxLength = 20;
                this.columnsv_nom.DefaultValue = "";
                this.columnsv_nom.MaxLength = 50;
                this.columnsv_prenom.DefaultValue = "";
                // sv_prenom is the last configured column. Columns not named in this block keep
                // the DataColumn defaults: DBNull on new rows, no length cap (MaxLength -1), and
                // nulls allowed.
                this.columnsv_prenom.MaxLength = 50;
            }
            
            /// <summary>
            /// Returns a detached glb_patientRow that carries all of this table's columns. Its
            /// string columns hold "", its code_correspondant columns hold 0, and the rest,
            /// code_patient included, hold DBNull. The row joins the table only when passed to
            /// Rows.Add, after code_patient is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public glb_patientRow Newglb_patientRow() {
                // NewRow builds the row through NewRowFromBuilder below, which is why this cast
                // cannot fail.
                return ((glb_patientRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it materializes a row, whether from NewRow, a data
            /// adapter fill or a load, so every row of this table is a glb_patientRow; the casts in
            /// the event overrides depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new glb_patientRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class it produces; it must stay in step with
            /// NewRowFromBuilder, which actually creates that class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(glb_patientRow);
            }
            
            /// <summary>
            /// Runs after a row change has been applied. e.Action tells whether it was an add, a
            /// change, a commit or a rollback, and the typed event receives that same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Calling base first raises the untyped RowChanged event, so plain DataTable
                // handlers see the change before typed handlers do.
                base.OnRowChanged(e);
                // With no subscribers the delegate is null; this check skips building the event
                // argument and avoids a NullReferenceException.
                if ((this.glb_patientRowChanged != null)) {
                    // e.Row is cast to glb_patientRow without a type test, which holds because
                    // NewRowFromBuilder creates every row of this table.
                    this.glb_patientRowChanged(this, new glb_patientRowChangeEvent(((glb_patientRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is applied; an exception thrown by a handler here, typed or
            /// untyped, propagates out of the assignment, Add or EndEdit that triggered it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same order as OnRowChanged: the base event fires first, then the typed one with
                // the same row and action.
                base.OnRowChanging(e);
                if ((this.glb_patientRowChanging != null)) {
                    this.glb_patientRowChanging(this, new glb_patientRowChangeEvent(((glb_patientRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs once Delete has marked a previously accepted row as deleted. Reading its
            /// current values then throws DeletedRowInaccessibleException, so handlers must read
            /// DataRowVersion.Original instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.glb_patientRowDeleted != null)) {
                    this.glb_patientRowDeleted(this, new glb_patientRowChangeEvent(((glb_patientRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the row is marked deleted, so its current values can still be read here;
            /// handlers that need them should read them at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Base first, then the typed event, matching the other three overrides.
                base.OnRowDeleting(e);
                if ((this.glb_patientRowDeleting != null)) {
                    this.glb_patientRowDeleting(this, new glb_patientRowChangeEvent(((glb_patientRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the table at once instead of leaving it marked deleted, since
            /// DataRowCollection.Remove acts as Delete followed by AcceptChanges on that row. A
            /// data adapter update afterwards therefore has no pending delete to send for it, so
            /// use the row's Delete when the deletion must reach the database.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Removeglb_patientRow(glb_patientRow row) {
                // Remove goes through Delete, so OnRowDeleting and OnRowDeleted, and with them the
                // typed events, still fire for this row.
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
