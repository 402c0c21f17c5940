-- Schéma Gynelog pour Firebird : une table par classe d'enregistrement (GynData), une colonne par champ ;
-- la clé est alimentée par le générateur G<TABLE> (GynData.insertIntoDB : GEN_ID).

CREATE TABLE ACL_MEDECIN (
    code_acl_medecin INTEGER NOT NULL PRIMARY KEY,
    code_medecin INTEGER,
    code_medauth INTEGER,
    code_groupe INTEGER
);
CREATE GENERATOR GACL_MEDECIN;

CREATE TABLE ANT_ALLERGIE (
    code_allergie INTEGER NOT NULL PRIMARY KEY,
    date_creation TIMESTAMP,
    date_antecedent TIMESTAMP,
    code_patient INTEGER,
    code_medecin INTEGER,
    reference VARCHAR(255),
    libelle VARCHAR(255),
    commentaire BLOB SUB_TYPE TEXT,
    type_precision INTEGER,
    codif_origine INTEGER,
    codif_code VARCHAR(255),
    codif_libelle VARCHAR(255),
    codif_type INTEGER
);
CREATE GENERATOR GANT_ALLERGIE;

CREATE TABLE ANT_ANTECEDENT (
    code_antecedent INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255)
);
CREATE GENERATOR GANT_ANTECEDENT;

CREATE TABLE ANT_ANTECEDENT_PATIENT (
    code_antecedent_patient INTEGER NOT NULL PRIMARY KEY,
    date_creation TIMESTAMP,
    date_antecedent TIMESTAMP,
    code_patient INTEGER,
    code_antecedent INTEGER,
    code_medecin INTEGER,
    type_precision INTEGER
);
CREATE GENERATOR GANT_ANTECEDENT_PATIENT;

CREATE TABLE ANT_CATEGORIE (
    code_categorie INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    codes_groupes VARCHAR(255),
    codes_medecins VARCHAR(255)
);
CREATE GENERATOR GANT_CATEGORIE;

CREATE TABLE ANT_CLASSE (
    code_classe INTEGER NOT NULL PRIMARY KEY,
    code_groupe INTEGER,
    code_medecin INTEGER,
    libelle VARCHAR(255)
);
CREATE GENERATOR GANT_CLASSE;

CREATE TABLE ANT_COMMENTAIRE_PATIENT (
    code_commentaire_patient INTEGER NOT NULL PRIMARY KEY,
    date_creation TIMESTAMP,
    date_antecedent TIMESTAMP,
    code_patient INTEGER,
    code_antecedent INTEGER,
    code_medecin INTEGER,
    donnees BLOB SUB_TYPE TEXT,
    type_precision INTEGER,
    atcdfr_libelle VARCHAR(255),
    atcdfr_code VARCHAR(255),
    atcdfr_origine INTEGER,
    atcdfr_type INTEGER,
    codif_origine INTEGER,
    codif_code VARCHAR(255),
    codif_libelle VARCHAR(255),
    codif_type INTEGER
);
CREATE GENERATOR GANT_COMMENTAIRE_PATIENT;

CREATE TABLE ANT_ITEM (
    code_item_atcd INTEGER NOT NULL PRIMARY KEY,
    origine INTEGER,
    code_patho VARCHAR(255),
    libelle VARCHAR(255),
    code_categorie INTEGER
);
CREATE GENERATOR GANT_ITEM;

CREATE TABLE ANT_PATHOLOGIE (
    patho_id INTEGER NOT NULL PRIMARY KEY,
    date_debut TIMESTAMP,
    created TIMESTAMP,
    code_patient INTEGER,
    med_id INTEGER,
    code_patho VARCHAR(255),
    libelle_court VARCHAR(255),
    libelle VARCHAR(255),
    origine VARCHAR(255),
    type_patho INTEGER,
    date_fin VARCHAR(255),
    note BLOB SUB_TYPE TEXT,
    ald INTEGER,
    facteur_risk INTEGER
);
CREATE GENERATOR GANT_PATHOLOGIE;

CREATE TABLE ANT_TC_ANTECEDENT_CLASSE (
    code_tc INTEGER NOT NULL PRIMARY KEY,
    code_antecedent INTEGER,
    code_classe INTEGER
);
CREATE GENERATOR GANT_TC_ANTECEDENT_CLASSE;

CREATE TABLE ANT_TC_CLASSE_GROUPE (
    code_ant_tc_groupe INTEGER NOT NULL PRIMARY KEY,
    code_groupe INTEGER,
    code_antecedent INTEGER,
    code_classe INTEGER
);
CREATE GENERATOR GANT_TC_CLASSE_GROUPE;

CREATE TABLE ANT_TC_CLASSE_MEDECIN (
    code_ant_tc_med INTEGER NOT NULL PRIMARY KEY,
    code_medecin INTEGER,
    code_antecedent INTEGER,
    code_classe INTEGER
);
CREATE GENERATOR GANT_TC_CLASSE_MEDECIN;

CREATE TABLE CCAM_ACTES (
    code_acte INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    libelle_court VARCHAR(255),
    type_acte VARCHAR(255),
    sexe VARCHAR(255),
    date_creation TIMESTAMP,
    date_fin TIMESTAMP,
    assurance1 VARCHAR(255),
    assurance2 VARCHAR(255),
    assurance3 VARCHAR(255),
    assurance4 VARCHAR(255),
    assurance5 VARCHAR(255),
    assurance6 VARCHAR(255),
    assurance7 VARCHAR(255),
    assurance8 VARCHAR(255),
    assurance9 VARCHAR(255),
    assurance10 VARCHAR(255),
    deplacement VARCHAR(255),
    arborescence1 INTEGER,
    arborescence2 INTEGER,
    arborescence3 INTEGER,
    arborescence4 INTEGER,
    arborescence5 INTEGER,
    arborescence6 INTEGER,
    arborescence7 INTEGER,
    arborescence8 INTEGER,
    arborescence9 INTEGER,
    arborescence10 INTEGER,
    place_arborescence VARCHAR(255),
    code_structure VARCHAR(255),
    code_precedent VARCHAR(255),
    code_suivant VARCHAR(255),
    libelle_long VARCHAR(255),
    ccam26 VARCHAR(255),
    ccam27 VARCHAR(255),
    ccam28 VARCHAR(255),
    ccam22 VARCHAR(255),
    ccam24 VARCHAR(255),
    ccam25 VARCHAR(255),
    ccam31 VARCHAR(255),
    ccam34 VARCHAR(255)
);
CREATE GENERATOR GCCAM_ACTES;

CREATE TABLE CCAM_ACTIVITE_ACTE (
    code_activite_acte INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    activite VARCHAR(255)
);
CREATE GENERATOR GCCAM_ACTIVITE_ACTE;

CREATE TABLE CCAM_ARBORESCENCE (
    code_arborescence INTEGER NOT NULL PRIMARY KEY,
    code_menu INTEGER,
    code_pere INTEGER,
    rang INTEGER,
    libelle VARCHAR(255)
);
CREATE GENERATOR GCCAM_ARBORESCENCE;

CREATE TABLE CCAM_ASSOCIABILITE (
    code_associabilite INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    activite INTEGER,
    date_effet TIMESTAMP,
    acte_asso VARCHAR(255),
    activite_asso INTEGER,
    regle INTEGER
);
CREATE GENERATOR GCCAM_ASSOCIABILITE;

CREATE TABLE CCAM_INCOMPATIBILITE (
    code_incompatibilite INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    date_effet TIMESTAMP,
    incompatible VARCHAR(255)
);
CREATE GENERATOR GCCAM_INCOMPATIBILITE;

CREATE TABLE CCAM_MODIFICATEUR (
    code_modificateur INTEGER NOT NULL PRIMARY KEY,
    modificateur VARCHAR(255),
    libelle VARCHAR(255)
);
CREATE GENERATOR GCCAM_MODIFICATEUR;

CREATE TABLE CCAM_MODIFICATEUR_ACTE (
    code_modif_acte INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    code_activite VARCHAR(255),
    date_effet TIMESTAMP,
    modificateur VARCHAR(255)
);
CREATE GENERATOR GCCAM_MODIFICATEUR_ACTE;

CREATE TABLE CCAM_MODIFICATEUR_COEF (
    code_modif_coef INTEGER NOT NULL PRIMARY KEY,
    modificateur VARCHAR(255),
    date_debut TIMESTAMP,
    date_fin TIMESTAMP,
    forfait INTEGER,
    coefficient INTEGER
);
CREATE GENERATOR GCCAM_MODIFICATEUR_COEF;

CREATE TABLE CCAM_NOTES (
    code_note INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    type_note INTEGER,
    note BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GCCAM_NOTES;

CREATE TABLE CCAM_NOTES_ARBORESCENCE (
    code_note_arb INTEGER NOT NULL PRIMARY KEY,
    code_menu INTEGER,
    type_note INTEGER,
    note BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GCCAM_NOTES_ARBORESCENCE;

CREATE TABLE CCAM_PHASE_ACTE (
    code_phase_acte INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    activite VARCHAR(255),
    phase VARCHAR(255),
    nbdents INTEGER,
    agemini INTEGER,
    agemaxi INTEGER,
    icr VARCHAR(255),
    classant VARCHAR(255),
    nbseances INTEGER,
    uniteoeuvre DECIMAL(18,4),
    coeffuoeuvre INTEGER,
    codepaiement VARCHAR(255),
    prixunitaire INTEGER,
    coeffdom1 INTEGER,
    coeffdom2 INTEGER,
    coeffdom3 INTEGER,
    coeffdom4 INTEGER,
    chargescab INTEGER
);
CREATE GENERATOR GCCAM_PHASE_ACTE;

CREATE TABLE CCAM_PROCEDURES (
    code_procedure INTEGER NOT NULL PRIMARY KEY,
    cle_acte VARCHAR(255),
    date_effet TIMESTAMP,
    cle_procedure VARCHAR(255)
);
CREATE GENERATOR GCCAM_PROCEDURES;

CREATE TABLE CCAM_TYPE_NOTE (
    code_type_note INTEGER NOT NULL PRIMARY KEY,
    type_note INTEGER,
    libelle VARCHAR(255)
);
CREATE GENERATOR GCCAM_TYPE_NOTE;

CREATE TABLE CON_CONSULTATION (
    code_consultation INTEGER NOT NULL PRIMARY KEY,
    code_patient INTEGER,
    code_medecin INTEGER,
    date_creation TIMESTAMP,
    donnees BLOB SUB_TYPE TEXT,
    type_consultation INTEGER
);
CREATE GENERATOR GCON_CONSULTATION;

CREATE TABLE CON_SCRIPT (
    code_script INTEGER NOT NULL PRIMARY KEY,
    code_type_cons INTEGER,
    type_element INTEGER,
    code_element INTEGER,
    ordre INTEGER,
    incidence BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GCON_SCRIPT;

CREATE TABLE CON_SOUS_CONSULTATION (
    code_ligne INTEGER NOT NULL PRIMARY KEY,
    code_consultation INTEGER,
    niveau INTEGER,
    genre INTEGER,
    donnees BLOB SUB_TYPE TEXT,
    code_donnee INTEGER,
    no_ordre INTEGER
);
CREATE GENERATOR GCON_SOUS_CONSULTATION;

CREATE TABLE CON_TYPE_CONSULTATION (
    code_type_cons INTEGER NOT NULL PRIMARY KEY,
    code_groupe INTEGER,
    libelle VARCHAR(255)
);
CREATE GENERATOR GCON_TYPE_CONSULTATION;

CREATE TABLE COU_COURRIER_GENERE (
    code_courrier_genere INTEGER NOT NULL PRIMARY KEY,
    code_medecin INTEGER,
    code_patient INTEGER,
    nom_fichier VARCHAR(255),
    unite_stockage INTEGER,
    date_creation TIMESTAMP,
    libelle VARCHAR(255),
    modele_base INTEGER
);
CREATE GENERATOR GCOU_COURRIER_GENERE;

CREATE TABLE COU_MODELE_COURRIER (
    code_modele_courrier INTEGER NOT NULL PRIMARY KEY,
    nom_fichier VARCHAR(255),
    libelle VARCHAR(255),
    code_medecin INTEGER,
    code_groupe INTEGER,
    sauvegarder INTEGER,
    etape_correspondant INTEGER,
    nb_exemplaire INTEGER,
    id_imprimante INTEGER,
    type_modele INTEGER,
    date_usage TIMESTAMP
);
CREATE GENERATOR GCOU_MODELE_COURRIER;

CREATE TABLE GED_CATEGORIE (
    code_categorie INTEGER NOT NULL PRIMARY KEY,
    lib_categorie VARCHAR(255),
    ordre INTEGER,
    inactif INTEGER
);
CREATE GENERATOR GGED_CATEGORIE;

CREATE TABLE GED_DOCUMENT (
    code_document INTEGER NOT NULL PRIMARY KEY,
    code_patient INTEGER,
    libelle VARCHAR(255),
    code_categorie INTEGER,
    nom_fichier VARCHAR(255),
    date_creation TIMESTAMP,
    date_modification TIMESTAMP,
    mot_cle VARCHAR(255),
    unite INTEGER
);
CREATE GENERATOR GGED_DOCUMENT;

CREATE TABLE GLB_GROUPE (
    code_groupe INTEGER NOT NULL PRIMARY KEY,
    lib_groupe VARCHAR(255),
    est_medecin INTEGER,
    ordre INTEGER,
    inactif INTEGER
);
CREATE GENERATOR GGLB_GROUPE;

CREATE TABLE GLB_MEDECIN (
    code_medecin INTEGER NOT NULL PRIMARY KEY,
    nom VARCHAR(255),
    prenom VARCHAR(255),
    titre VARCHAR(255),
    titre_suite VARCHAR(255),
    initiales VARCHAR(255),
    code_groupe INTEGER,
    adresse VARCHAR(255),
    code_postal VARCHAR(255),
    ville VARCHAR(255),
    telephone1 VARCHAR(255),
    type_tel1 INTEGER,
    telephone2 VARCHAR(255),
    type_tel2 INTEGER,
    telephone3 VARCHAR(255),
    type_tel3 INTEGER,
    telephone4 VARCHAR(255),
    type_tel4 INTEGER,
    e_mail VARCHAR(255),
    mot_passe_medecin VARCHAR(255),
    mot_passe_secretaire VARCHAR(255),
    est_medecin INTEGER,
    connected VARCHAR(255),
    dernier_responsable VARCHAR(255),
    inactif INTEGER,
    info_pers1 VARCHAR(255),
    info_pers2 VARCHAR(255),
    info_pers3 VARCHAR(255),
    info_pers4 VARCHAR(255),
    adeli VARCHAR(255),
    ref_interface VARCHAR(255),
    cps_empreinte VARCHAR(255),
    cps_numero INTEGER,
    est_remplacant INTEGER
);
CREATE GENERATOR GGLB_MEDECIN;

CREATE TABLE GLB_PATIENT (
    code_patient INTEGER NOT NULL PRIMARY KEY,
    nom VARCHAR(255) DEFAULT '',
    prenom VARCHAR(255) DEFAULT '',
    date_naissance TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    code_medecin INTEGER DEFAULT 0,
    numero_dossier VARCHAR(255) DEFAULT '',
    locked INTEGER DEFAULT 0,
    code_civilite INTEGER DEFAULT 0,
    code_sexe INTEGER DEFAULT 0,
    nom_naissance VARCHAR(255) DEFAULT '',
    lieu_naissance VARCHAR(255) DEFAULT '',
    departement_naissance VARCHAR(255) DEFAULT '',
    adresse VARCHAR(255) DEFAULT '',
    code_postal VARCHAR(255) DEFAULT '',
    ville VARCHAR(255) DEFAULT '',
    telephone1 VARCHAR(255) DEFAULT '',
    type_tel1 INTEGER DEFAULT 0,
    telephone2 VARCHAR(255) DEFAULT '',
    type_tel2 INTEGER DEFAULT 0,
    telephone3 VARCHAR(255) DEFAULT '',
    type_tel3 INTEGER DEFAULT 0,
    telephone4 VARCHAR(255) DEFAULT '',
    type_tel4 INTEGER DEFAULT 0,
    e_mail VARCHAR(255) DEFAULT '',
    code_profession INTEGER DEFAULT 0,
    memo_patient BLOB SUB_TYPE TEXT DEFAULT '',
    nom_conjoint VARCHAR(255) DEFAULT '',
    prenom_conjoint VARCHAR(255) DEFAULT '',
    date_naissance_conjoint TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    code_profession_conjoint INTEGER DEFAULT 0,
    telephone1_conjoint VARCHAR(255) DEFAULT '',
    type_tel1_conjoint INTEGER DEFAULT 0,
    telephone2_conjoint VARCHAR(255) DEFAULT '',
    type_tel2_conjoint INTEGER DEFAULT 0,
    telephone3_conjoint VARCHAR(255) DEFAULT '',
    type_tel3_conjoint INTEGER DEFAULT 0,
    telephone4_conjoint VARCHAR(255) DEFAULT '',
    type_tel4_conjoint INTEGER DEFAULT 0,
    e_mail_conjoint VARCHAR(255) DEFAULT '',
    memo_conjoint BLOB SUB_TYPE TEXT DEFAULT '',
    numero_securite_sociale VARCHAR(255) DEFAULT '',
    memo_secu BLOB SUB_TYPE TEXT DEFAULT '',
    aes INTEGER DEFAULT 0,
    memo_aes BLOB SUB_TYPE TEXT DEFAULT '',
    nom_assure VARCHAR(255) DEFAULT '',
    prenom_assure VARCHAR(255) DEFAULT '',
    dn_assure TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    bloc_note BLOB SUB_TYPE TEXT DEFAULT '',
    champ0 VARCHAR(255) DEFAULT '',
    champ1 VARCHAR(255) DEFAULT '',
    champ2 VARCHAR(255) DEFAULT '',
    champ3 VARCHAR(255) DEFAULT '',
    champ4 VARCHAR(255) DEFAULT '',
    champ5 VARCHAR(255) DEFAULT '',
    champ6 VARCHAR(255) DEFAULT '',
    champ7 VARCHAR(255) DEFAULT '',
    champ8 VARCHAR(255) DEFAULT '',
    champ9 VARCHAR(255) DEFAULT '',
    code_etablissement INTEGER DEFAULT 0,
    connu_depuis TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    deleted INTEGER DEFAULT 0,
    est_hospitalise INTEGER DEFAULT 0,
    import_status INTEGER DEFAULT 0,
    iup VARCHAR(255) DEFAULT '',
    lock_by INTEGER DEFAULT 0,
    lock_from VARCHAR(255) DEFAULT '',
    dernier_acces TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    libelle_profession VARCHAR(255) DEFAULT '',
    libelle_profession_cj VARCHAR(255) DEFAULT '',
    isp VARCHAR(255) DEFAULT '',
    champ10 VARCHAR(255) DEFAULT '',
    champ11 VARCHAR(255) DEFAULT '',
    champ12 VARCHAR(255) DEFAULT '',
    champ13 VARCHAR(255) DEFAULT '',
    champ14 VARCHAR(255) DEFAULT '',
    code_statut INTEGER DEFAULT 0,
    date_sortiep TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    code_acces VARCHAR(255) DEFAULT '',
    code_attache INTEGER DEFAULT 0,
    code_base INTEGER DEFAULT 0,
    adresse_conjoint VARCHAR(255) DEFAULT '',
    cp_conjoint VARCHAR(255) DEFAULT '',
    ville_conjoint VARCHAR(255) DEFAULT '',
    sv_tp INTEGER DEFAULT 0,
    sv_empreinte VARCHAR(255) DEFAULT '',
    sv_noamc VARCHAR(255) DEFAULT '',
    sv_adherent VARCHAR(255) DEFAULT '',
    sv_amc_dtdebut TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    sv_amc_dtfin TIMESTAMP DEFAULT '0001-01-01 00:00:00',
    date_naissance_lunaire VARCHAR(255) DEFAULT '',
    sv_rang INTEGER DEFAULT 0,
    dernier_medecin INTEGER DEFAULT 0,
    sv_nom VARCHAR(255) DEFAULT '',
    sv_prenom VARCHAR(255) DEFAULT '',
    sv_qualite INTEGER DEFAULT 0,
    code_tiers_payant INTEGER,
    code_type_contrat INTEGER,
    code_correspondant1 INTEGER,
    code_correspondant2 INTEGER,
    code_correspondant3 INTEGER,
    code_correspondant4 INTEGER,
    code_correspondant5 INTEGER,
    code_correspondant6 INTEGER
);
CREATE GENERATOR GGLB_PATIENT;

CREATE TABLE OPT_PARAM_MEDECIN (
    code_param_medecin INTEGER NOT NULL PRIMARY KEY,
    mnemonique VARCHAR(255),
    code_medecin INTEGER,
    valeur_num INTEGER,
    valeur_chaine VARCHAR(255)
);
CREATE GENERATOR GOPT_PARAM_MEDECIN;

CREATE TABLE ORD_LIGNE_MOMENT_PRISE (
    code_ligne_moment_prise INTEGER NOT NULL PRIMARY KEY,
    heure_prise VARCHAR(20),
    code_sous_ordonnance INTEGER,
    code_ordonnance INTEGER,
    num_ordre INTEGER,
    quantite DECIMAL(18,4),
    unite_prise VARCHAR(255),
    moment_prise VARCHAR(255),
    note BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GORD_LIGNE_MOMENT_PRISE;

CREATE TABLE ORD_LIGNE_ORDONNANCE (
    code_ordo_ligne INTEGER NOT NULL PRIMARY KEY,
    date_debut_trt TIMESTAMP,
    date_fin_trt TIMESTAMP,
    date_arret_trt TIMESTAMP,
    num_ordre INTEGER,
    code_ordonnance INTEGER,
    ald INTEGER,
    libelle VARCHAR(255),
    libelle_dci VARCHAR(255),
    note BLOB SUB_TYPE TEXT,
    code_cip VARCHAR(255),
    code_ucd VARCHAR(255),
    code_atc VARCHAR(255),
    id_spe INTEGER,
    id_sac VARCHAR(255),
    forme VARCHAR(255),
    conditionnement VARCHAR(255),
    id_patho VARCHAR(255),
    duree INTEGER,
    unite_duree VARCHAR(255),
    motif_arret_trt VARCHAR(255),
    prix DECIMAL(18,4),
    taux_remboursement VARCHAR(255),
    alerte_dopant INTEGER,
    alerte_vigilance INTEGER,
    alerte_prescr_restreinte INTEGER,
    type_spe VARCHAR(255),
    posologie BLOB SUB_TYPE TEXT,
    unite_dosage VARCHAR(255),
    prescrit_en_unitedosage INTEGER,
    nbunite INTEGER,
    cout_ligne DECIMAL(18,4)
);
CREATE GENERATOR GORD_LIGNE_ORDONNANCE;

CREATE TABLE ORD_ORDONNANCE (
    code_ordonnance INTEGER NOT NULL PRIMARY KEY,
    code_patient INTEGER,
    code_medecin INTEGER,
    date_creation TIMESTAMP,
    donnees BLOB SUB_TYPE TEXT,
    code_ordo_type INTEGER,
    poids INTEGER,
    taille INTEGER
);
CREATE GENERATOR GORD_ORDONNANCE;

CREATE TABLE ORD_SOUS_ORDONNANCE (
    code_sous_ordonnance INTEGER NOT NULL PRIMARY KEY,
    date_debut_trt TIMESTAMP,
    date_fin_trt TIMESTAMP,
    date_arret_trt TIMESTAMP,
    code_ordonnance INTEGER,
    niveau INTEGER,
    genre INTEGER,
    donnees BLOB SUB_TYPE TEXT,
    code_donnee INTEGER,
    reference VARCHAR(255),
    no_ordre INTEGER,
    ald INTEGER,
    libelle VARCHAR(255),
    libelle_dci VARCHAR(255),
    note BLOB SUB_TYPE TEXT,
    code_cip VARCHAR(255),
    code_ucd VARCHAR(255),
    code_atc VARCHAR(255),
    id_spe INTEGER,
    id_sac VARCHAR(255),
    forme VARCHAR(255),
    conditionnement VARCHAR(255),
    id_patho VARCHAR(255),
    duree INTEGER,
    unite_duree VARCHAR(255),
    motif_arret_trt VARCHAR(255),
    prix DECIMAL(18,4),
    taux_remboursement VARCHAR(255),
    alerte_dopant INTEGER,
    alerte_vigilance INTEGER,
    alerte_prescr_restreinte INTEGER,
    type_spe VARCHAR(255),
    posologie BLOB SUB_TYPE TEXT,
    unite_dosage VARCHAR(255),
    prescrit_en_unitedosage INTEGER,
    nbunite INTEGER,
    cout_ligne DECIMAL(18,4)
);
CREATE GENERATOR GORD_SOUS_ORDONNANCE;

CREATE TABLE PAR_ORDO_FREQUENCE (
    code_frequence INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    codes_moments VARCHAR(255),
    quantites_moments VARCHAR(255),
    quantite DECIMAL(18,4),
    ordre INTEGER
);
CREATE GENERATOR GPAR_ORDO_FREQUENCE;

CREATE TABLE PAR_ORDO_MOMENT (
    code_moment INTEGER NOT NULL PRIMARY KEY,
    heure VARCHAR(20),
    libelle VARCHAR(255)
);
CREATE GENERATOR GPAR_ORDO_MOMENT;

CREATE TABLE QUE_CLASSE_QUESTION (
    code_classe_question INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255)
);
CREATE GENERATOR GQUE_CLASSE_QUESTION;

CREATE TABLE QUE_CORBEILLE (
    code_que_corbeille INTEGER NOT NULL PRIMARY KEY,
    code_medecin INTEGER,
    code_patient INTEGER,
    code_questionnaire INTEGER,
    code_interview INTEGER,
    code_createur INTEGER,
    date_creation TIMESTAMP,
    date_reference TIMESTAMP,
    code_pmsi INTEGER,
    int_libre INTEGER,
    code_titre INTEGER,
    fenetre INTEGER,
    date_suppression TIMESTAMP,
    station VARCHAR(255),
    nom_utilisateur VARCHAR(255),
    donnees BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GQUE_CORBEILLE;

CREATE TABLE QUE_DERNIERE_REPONSE (
    code_question INTEGER NOT NULL PRIMARY KEY,
    valeur_reponse BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GQUE_DERNIERE_REPONSE;

CREATE TABLE QUE_INTERVIEW (
    code_interview INTEGER NOT NULL PRIMARY KEY,
    code_questionnaire INTEGER,
    code_patient INTEGER,
    code_medecin INTEGER,
    code_interview_parent INTEGER,
    date_creation TIMESTAMP,
    date_reference TIMESTAMP,
    date_debut_creation TIMESTAMP,
    duree_creation INTEGER,
    date_modification TIMESTAMP,
    code_user_modif INTEGER,
    nombre_modification INTEGER,
    code_pmsi INTEGER,
    int_libre INTEGER
);
CREATE GENERATOR GQUE_INTERVIEW;

CREATE TABLE QUE_MODALITE (
    code_modalite INTEGER NOT NULL PRIMARY KEY,
    code_question INTEGER,
    libelle VARCHAR(255),
    est_masquee INTEGER,
    ordre INTEGER,
    valeur DECIMAL(18,4),
    libelle_long VARCHAR(255),
    code_style INTEGER
);
CREATE GENERATOR GQUE_MODALITE;

CREATE TABLE QUE_QUESTION (
    code_question INTEGER NOT NULL PRIMARY KEY,
    code_classe_question INTEGER,
    libelle VARCHAR(255),
    type_question INTEGER,
    valeur_min DECIMAL(18,4),
    valeur_max DECIMAL(18,4),
    non_reponse INTEGER,
    derniere_reponse INTEGER,
    hauteur INTEGER,
    type_option1 INTEGER,
    type_option2 INTEGER,
    multiple INTEGER,
    lecture_seule INTEGER,
    syntaxe INTEGER,
    expression BLOB SUB_TYPE TEXT,
    chiffre_apres_virgule INTEGER,
    unique_id VARCHAR(255),
    style_reponse VARCHAR(255),
    memoriser_derniere INTEGER,
    question_user_group INTEGER,
    option_diver INTEGER,
    type_option3 INTEGER,
    non_editable INTEGER
);
CREATE GENERATOR GQUE_QUESTION;

CREATE TABLE QUE_QUESTIONNAIRE (
    code_questionnaire INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    est_super INTEGER,
    sous_questionnaire BLOB SUB_TYPE TEXT,
    hidden INTEGER,
    unique_id VARCHAR(255),
    mode_sauvegarde INTEGER,
    fusion BLOB SUB_TYPE TEXT,
    lancer_formulaire INTEGER,
    fenetre_destination INTEGER,
    question_date_reference INTEGER,
    duree_validite INTEGER,
    type_duree_validite INTEGER,
    type_questionnaire INTEGER,
    info_type VARCHAR(255),
    int_libre INTEGER,
    libelle_consult VARCHAR(255),
    non_editable INTEGER
);
CREATE GENERATOR GQUE_QUESTIONNAIRE;

CREATE TABLE QUE_REPONSE (
    code_reponse INTEGER NOT NULL PRIMARY KEY,
    code_interview INTEGER,
    code_question INTEGER,
    valeur DECIMAL(18,4)
);
CREATE GENERATOR GQUE_REPONSE;

CREATE TABLE QUE_REPONSE_DATE (
    code_reponse_date INTEGER NOT NULL PRIMARY KEY,
    code_interview INTEGER,
    code_question INTEGER,
    valeur TIMESTAMP
);
CREATE GENERATOR GQUE_REPONSE_DATE;

CREATE TABLE QUE_REPONSE_OUVERTE (
    code_reponse_ouverte INTEGER NOT NULL PRIMARY KEY,
    code_interview INTEGER,
    code_question INTEGER,
    valeur BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GQUE_REPONSE_OUVERTE;

CREATE TABLE QUE_RESUME (
    code_resume INTEGER NOT NULL PRIMARY KEY,
    code_questionnaire INTEGER,
    type_resume INTEGER,
    sous_type INTEGER,
    libelle VARCHAR(255),
    reference INTEGER,
    syntaxe INTEGER,
    incidence BLOB SUB_TYPE TEXT,
    syntaxe_comp INTEGER,
    incidence_comp BLOB SUB_TYPE TEXT,
    ordre INTEGER
);
CREATE GENERATOR GQUE_RESUME;

CREATE TABLE QUE_RESUME_GENERE (
    code_resume_genere INTEGER NOT NULL PRIMARY KEY,
    code_interview INTEGER,
    code_resume INTEGER,
    type_resume INTEGER,
    sous_type INTEGER,
    code_maitre INTEGER,
    code_detail INTEGER
);
CREATE GENERATOR GQUE_RESUME_GENERE;

CREATE TABLE QUE_STYLE (
    code_style INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    chaine_rtf BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GQUE_STYLE;

CREATE TABLE QUE_TC_QUESTIONNAIRE_QUESTION (
    code_questionnaire_question INTEGER NOT NULL PRIMARY KEY,
    code_questionnaire INTEGER,
    code_question INTEGER,
    ordre INTEGER,
    saut BLOB SUB_TYPE TEXT,
    est_invisible INTEGER,
    syntaxe_valeur INTEGER,
    incidence_valeur BLOB SUB_TYPE TEXT,
    syntaxe_active INTEGER,
    incidence_active BLOB SUB_TYPE TEXT,
    syntaxe_sortie INTEGER,
    incidence_sortie BLOB SUB_TYPE TEXT,
    incidence_brouillon BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GQUE_TC_QUESTIONNAIRE_QUESTION;

CREATE TABLE RCT_BANQUE (
    code_banque INTEGER NOT NULL PRIMARY KEY,
    raison_sociale VARCHAR(255),
    adresse1 VARCHAR(255),
    adresse2 VARCHAR(255),
    code_postal VARCHAR(255),
    ville VARCHAR(255),
    telephone VARCHAR(255),
    interlocuteur VARCHAR(255),
    note BLOB SUB_TYPE TEXT,
    ordre INTEGER,
    inactif INTEGER
);
CREATE GENERATOR GRCT_BANQUE;

CREATE TABLE RCT_CAC (
    code_cac INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    ordre INTEGER,
    inactif INTEGER
);
CREATE GENERATOR GRCT_CAC;

CREATE TABLE RCT_CLE_ACTE (
    code_cle_acte INTEGER NOT NULL PRIMARY KEY,
    code_medecin INTEGER,
    code_cac INTEGER,
    libelle VARCHAR(255),
    indice DECIMAL(18,4),
    pourcentage DECIMAL(18,4),
    base_calcul DECIMAL(18,4),
    inactif INTEGER
);
CREATE GENERATOR GRCT_CLE_ACTE;

CREATE TABLE RCT_LIGNE_RECETTE (
    code_ligne_recette INTEGER NOT NULL PRIMARY KEY,
    code_recette INTEGER,
    code_medecin INTEGER,
    ordre INTEGER,
    date_saisie TIMESTAMP,
    code_cle_acte INTEGER,
    indice DECIMAL(18,4),
    pourcentage DECIMAL(18,4),
    depassement DECIMAL(18,4),
    base_calcul DECIMAL(18,4),
    type_ligne INTEGER,
    reference VARCHAR(255),
    majoration DECIMAL(18,4),
    activite INTEGER,
    phase INTEGER,
    modificateur VARCHAR(255),
    code_pmsi_acte INTEGER,
    cle_acte VARCHAR(255)
);
CREATE GENERATOR GRCT_LIGNE_RECETTE;

CREATE TABLE RCT_LIGNE_TYPE (
    code_ligne_type INTEGER NOT NULL PRIMARY KEY,
    code_recette_type INTEGER,
    code_medecin INTEGER,
    ordre INTEGER,
    code_cle_acte INTEGER,
    indice DECIMAL(18,4),
    pourcentage DECIMAL(18,4),
    depassement DECIMAL(18,4),
    base_calcul DECIMAL(18,4),
    cle_acte VARCHAR(255)
);
CREATE GENERATOR GRCT_LIGNE_TYPE;

CREATE TABLE RCT_MODE_REGLEMENT (
    code_mode_reglement INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    ordre INTEGER,
    inactif INTEGER
);
CREATE GENERATOR GRCT_MODE_REGLEMENT;

CREATE TABLE RCT_RECETTE (
    code_recette INTEGER NOT NULL PRIMARY KEY,
    code_patient INTEGER,
    code_medecin INTEGER,
    code_cac INTEGER,
    date_recette TIMESTAMP,
    code_type_recette INTEGER,
    montant DECIMAL(18,4),
    montant_du DECIMAL(18,4),
    remarque BLOB SUB_TYPE TEXT,
    sv_fse_numero INTEGER,
    sv_fse_status INTEGER,
    flag_differe INTEGER,
    date_differe TIMESTAMP,
    flag_cmu INTEGER,
    flag_ald INTEGER
);
CREATE GENERATOR GRCT_RECETTE;

CREATE TABLE RCT_RECETTE_TYPE (
    code_recette_type INTEGER NOT NULL PRIMARY KEY,
    code_medecin INTEGER,
    code_cac INTEGER,
    libelle VARCHAR(255),
    code_mode_reglement INTEGER,
    code_type_recette INTEGER,
    remarque BLOB SUB_TYPE TEXT
);
CREATE GENERATOR GRCT_RECETTE_TYPE;

CREATE TABLE RCT_REGLEMENT (
    code_reglement INTEGER NOT NULL PRIMARY KEY,
    code_recette INTEGER,
    date_reglement TIMESTAMP,
    code_mode_reglement INTEGER,
    code_banque INTEGER,
    nom_tire VARCHAR(255),
    no_cheque VARCHAR(255),
    montant DECIMAL(18,4)
);
CREATE GENERATOR GRCT_REGLEMENT;

CREATE TABLE RCT_TYPE_RECETTE (
    code_type_recette INTEGER NOT NULL PRIMARY KEY,
    libelle VARCHAR(255),
    inactif INTEGER,
    ordre INTEGER,
    solde_recette INTEGER
);
CREATE GENERATOR GRCT_TYPE_RECETTE;
-- AlraVik : les dossiers (traces) des patients, que copie la worklist
CREATE TABLE trc_dossier (
    code_trace_dossier INTEGER NOT NULL PRIMARY KEY,
    code_patient INTEGER NOT NULL,
    code_medecin INTEGER,
    libelle VARCHAR(255),
    date_entree TIMESTAMP NOT NULL,
    date_derniere_regle TIMESTAMP
);
CREATE GENERATOR GTRC_DOSSIER;
