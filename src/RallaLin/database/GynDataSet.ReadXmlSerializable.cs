#pragma warning disable 1591

namespace RallaLin.database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GynDataSet : global::System.Data.DataSet {
        /// <summary>
        /// The debugger attribute makes Just My Code stepping pass over this method; neither
        /// attribute alters what the method does at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode inspects the reader for the mode the writer
            // recorded. IncludeSchema means the XML holds its own schema, so the tables are
            // rebuilt from it. ExcludeSchema means the stream holds data only and depends on the
            // schema already built into this class, which the else branch uses.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables, relations and constraints from this set, so the
                // Tables.Add calls below start from an empty collection. Without it, adding a
                // typed table whose name is already present would throw DuplicateNameException,
                // and tables the stream leaves out would linger from before.
                this.Reset();
                // A plain DataSet serves as a staging area: reading into it lets the inline schema
                // create whatever tables, columns and relations the XML describes, without
                // altering this set until the pieces are copied over.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Under the default read mode an inline schema is loaded ahead of the rows, so ds
                // ends up holding both the structure and the data the stream carries.
                ds.ReadXml(reader);
                // DataTableCollection's string indexer returns null for a name it does not hold,
                // so this test lets a stream that carries only some tables still load; an absent
                // table is simply not added. The lookup ignores case when just one table matches,
                // so a name written in other casing would still be found.
                if ((ds.Tables["acl_dossier"] != null)) {
                    // Tables join this set in the order of these checks, not the order they had in
                    // the XML, so their index positions in Tables follow this list.
                    base.Tables.Add(new acl_dossierDataTable(ds.Tables["acl_dossier"]));
                }
                // Each further block repeats the same test and add for one name. The string given
                // to the indexer and the one given to the constructor must stay identical, or the
                // null check would guard a different table than the one handed to the constructor.
                if ((ds.Tables["acl_medecin"] != null)) {
                    // A DataTable can belong to only one DataSet at a time. The table from
                    // ds.Tables still belongs to ds, so it cannot be added here directly, and a
                    // new typed table is constructed from it instead.
                    base.Tables.Add(new acl_medecinDataTable(ds.Tables["acl_medecin"]));
                }
                // Example: if the stream holds glb_patient and glb_medecin but no ant_allergie,
                // this test fails and nothing is added for that name. Afterwards this set's
                // Tables["ant_allergie"] returns null, because ds has no such table for Merge to
                // bring in either.
                if ((ds.Tables["ant_allergie"] != null)) {
                    base.Tables.Add(new ant_allergieDataTable(ds.Tables["ant_allergie"]));
                }
                if ((ds.Tables["ant_antecedent"] != null)) {
                    base.Tables.Add(new ant_antecedentDataTable(ds.Tables["ant_antecedent"]));
                }
                if ((ds.Tables["ant_antecedent_patient"] != null)) {
                    base.Tables.Add(new ant_antecedent_patientDataTable(ds.Tables["ant_antecedent_patient"]));
                }
                if ((ds.Tables["ant_classe"] != null)) {
                    base.Tables.Add(new ant_classeDataTable(ds.Tables["ant_classe"]));
                }
                if ((ds.Tables["ant_commentaire_patient"] != null)) {
                    base.Tables.Add(new ant_commentaire_patientDataTable(ds.Tables["ant_commentaire_patient"]));
                }
                if ((ds.Tables["ant_tc_antecedent_classe"] != null)) {
                    base.Tables.Add(new ant_tc_antecedent_classeDataTable(ds.Tables["ant_tc_antecedent_classe"]));
                }
                if ((ds.Tables["ant_tc_classe_groupe"] != null)) {
                    base.Tables.Add(new ant_tc_classe_groupeDataTable(ds.Tables["ant_tc_classe_groupe"]));
                }
                if ((ds.Tables["ant_tc_classe_medecin"] != null)) {
                    base.Tables.Add(new ant_tc_classe_medecinDataTable(ds.Tables["ant_tc_classe_medecin"]));
                }
                if ((ds.Tables["arc_archive"] != null)) {
                    base.Tables.Add(new arc_archiveDataTable(ds.Tables["arc_archive"]));
                }
                if ((ds.Tables["arc_data"] != null)) {
                    base.Tables.Add(new arc_dataDataTable(ds.Tables["arc_data"]));
                }
                if ((ds.Tables["ccam_actes"] != null)) {
                    base.Tables.Add(new ccam_actesDataTable(ds.Tables["ccam_actes"]));
                }
                if ((ds.Tables["ccam_type_note"] != null)) {
                    base.Tables.Add(new ccam_type_noteDataTable(ds.Tables["ccam_type_note"]));
                }
                if ((ds.Tables["ccam_arborescence"] != null)) {
                    base.Tables.Add(new ccam_arborescenceDataTable(ds.Tables["ccam_arborescence"]));
                }
                if ((ds.Tables["ccam_associabilite"] != null)) {
                    base.Tables.Add(new ccam_associabiliteDataTable(ds.Tables["ccam_associabilite"]));
                }
                if ((ds.Tables["ccam_incompatibilite"] != null)) {
                    base.Tables.Add(new ccam_incompatibiliteDataTable(ds.Tables["ccam_incompatibilite"]));
                }
                if ((ds.Tables["ccam_modificateur"] != null)) {
                    base.Tables.Add(new ccam_modificateurDataTable(ds.Tables["ccam_modificateur"]));
                }
                if ((ds.Tables["ccam_modificateur_acte"] != null)) {
                    base.Tables.Add(new ccam_modificateur_acteDataTable(ds.Tables["ccam_modificateur_acte"]));
                }
                if ((ds.Tables["ccam_modificateur_coef"] != null)) {
                    base.Tables.Add(new ccam_modificateur_coefDataTable(ds.Tables["ccam_modificateur_coef"]));
                }
                if ((ds.Tables["ccam_notes"] != null)) {
                    base.Tables.Add(new ccam_notesDataTable(ds.Tables["ccam_notes"]));
                }
                if ((ds.Tables["ccam_notes_arborescence"] != null)) {
                    base.Tables.Add(new ccam_notes_arborescenceDataTable(ds.Tables["ccam_notes_arborescence"]));
                }
                if ((ds.Tables["ccam_phase_acte"] != null)) {
                    base.Tables.Add(new ccam_phase_acteDataTable(ds.Tables["ccam_phase_acte"]));
                }
                if ((ds.Tables["ccam_procedures"] != null)) {
                    base.Tables.Add(new ccam_proceduresDataTable(ds.Tables["ccam_procedures"]));
                }
                // No name is checked twice in this list, and Reset left the collection empty, so
                // no Add here collides with an earlier one; a repeated name would risk
                // DuplicateNameException whenever that table is present.
                if ((ds.Tables["con_consultation"] != null)) {
                    base.Tables.Add(new con_consultationDataTable(ds.Tables["con_consultation"]));
                }
                if ((ds.Tables["con_type_consultation"] != null)) {
                    base.Tables.Add(new con_type_consultationDataTable(ds.Tables["con_type_consultation"]));
                }
                if ((ds.Tables["con_script"] != null)) {
                    base.Tables.Add(new con_scriptDataTable(ds.Tables["con_script"]));
                }
                if ((ds.Tables["con_sous_consultation"] != null)) {
                    base.Tables.Add(new con_sous_consultationDataTable(ds.Tables["con_sous_consultation"]));
                }
                if ((ds.Tables["cor_correspondant"] != null)) {
                    base.Tables.Add(new cor_correspondantDataTable(ds.Tables["cor_correspondant"]));
                }
                if ((ds.Tables["cou_courrier_genere"] != null)) {
                    base.Tables.Add(new cou_courrier_genereDataTable(ds.Tables["cou_courrier_genere"]));
                }
                if ((ds.Tables["cou_modele_courrier"] != null)) {
                    base.Tables.Add(new cou_modele_courrierDataTable(ds.Tables["cou_modele_courrier"]));
                }
                if ((ds.Tables["dos_complement"] != null)) {
                    base.Tables.Add(new dos_complementDataTable(ds.Tables["dos_complement"]));
                }
                if ((ds.Tables["dos_lien"] != null)) {
                    base.Tables.Add(new dos_lienDataTable(ds.Tables["dos_lien"]));
                }
                // Each check stands alone and reads only ds. Dropping or reordering a block
                // therefore changes only whether that table is present and where it sits in
                // Tables; fse_executant, for one, is checked near the end rather than beside this
                // table.
                if ((ds.Tables["fse_facture_type"] != null)) {
                    base.Tables.Add(new fse_facture_typeDataTable(ds.Tables["fse_facture_type"]));
                }
                if ((ds.Tables["ftd_element"] != null)) {
                    base.Tables.Add(new ftd_elementDataTable(ds.Tables["ftd_element"]));
                }
                // fti_statut_dossier is checked between two ftd_ tables; its place in this list,
                // not its prefix, decides where it lands among the typed tables.
                if ((ds.Tables["fti_statut_dossier"] != null)) {
                    base.Tables.Add(new fti_statut_dossierDataTable(ds.Tables["fti_statut_dossier"]));
                }
                if ((ds.Tables["ftd_evenement"] != null)) {
                    base.Tables.Add(new ftd_evenementDataTable(ds.Tables["ftd_evenement"]));
                }
                if ((ds.Tables["ftd_fleche"] != null)) {
                    base.Tables.Add(new ftd_flecheDataTable(ds.Tables["ftd_fleche"]));
                }
                if ((ds.Tables["ftd_formulaire"] != null)) {
                    base.Tables.Add(new ftd_formulaireDataTable(ds.Tables["ftd_formulaire"]));
                }
                if ((ds.Tables["ftd_graphe"] != null)) {
                    base.Tables.Add(new ftd_grapheDataTable(ds.Tables["ftd_graphe"]));
                }
                if ((ds.Tables["ftd_graphe_ext"] != null)) {
                    base.Tables.Add(new ftd_graphe_extDataTable(ds.Tables["ftd_graphe_ext"]));
                }
                if ((ds.Tables["ftd_groupe_ligne"] != null)) {
                    base.Tables.Add(new ftd_groupe_ligneDataTable(ds.Tables["ftd_groupe_ligne"]));
                }
                if ((ds.Tables["ftd_sous_evenement"] != null)) {
                    base.Tables.Add(new ftd_sous_evenementDataTable(ds.Tables["ftd_sous_evenement"]));
                }
                if ((ds.Tables["fti_element"] != null)) {
                    base.Tables.Add(new fti_elementDataTable(ds.Tables["fti_element"]));
                }
                if ((ds.Tables["fti_evenement"] != null)) {
                    base.Tables.Add(new fti_evenementDataTable(ds.Tables["fti_evenement"]));
                }
                if ((ds.Tables["fti_formulaire"] != null)) {
                    base.Tables.Add(new fti_formulaireDataTable(ds.Tables["fti_formulaire"]));
                }
                if ((ds.Tables["fti_graphe"] != null)) {
                    base.Tables.Add(new fti_grapheDataTable(ds.Tables["fti_graphe"]));
                }
                if ((ds.Tables["ged_categorie"] != null)) {
                    base.Tables.Add(new ged_categorieDataTable(ds.Tables["ged_categorie"]));
                }
                if ((ds.Tables["ged_document"] != null)) {
                    base.Tables.Add(new ged_documentDataTable(ds.Tables["ged_document"]));
                }
                if ((ds.Tables["glb_groupe"] != null)) {
                    base.Tables.Add(new glb_groupeDataTable(ds.Tables["glb_groupe"]));
                }
                // Example: if the stream holds only glb_patient and acl_medecin, acl_medecin is
                // added first, at index 0, and glb_patient second, at index 1, whatever order they
                // came in within the XML.
                if ((ds.Tables["glb_patient"] != null)) {
                    base.Tables.Add(new glb_patientDataTable(ds.Tables["glb_patient"]));
                }
                if ((ds.Tables["glb_medecin"] != null)) {
                    base.Tables.Add(new glb_medecinDataTable(ds.Tables["glb_medecin"]));
                }
                if ((ds.Tables["hpr_crptinfo"] != null)) {
                    base.Tables.Add(new hpr_crptinfoDataTable(ds.Tables["hpr_crptinfo"]));
                }
                if ((ds.Tables["hpr_transport"] != null)) {
                    base.Tables.Add(new hpr_transportDataTable(ds.Tables["hpr_transport"]));
                }
                if ((ds.Tables["hpr_param_labo"] != null)) {
                    base.Tables.Add(new hpr_param_laboDataTable(ds.Tables["hpr_param_labo"]));
                }
                if ((ds.Tables["hpr_regle"] != null)) {
                    base.Tables.Add(new hpr_regleDataTable(ds.Tables["hpr_regle"]));
                }
                if ((ds.Tables["imp_dossier"] != null)) {
                    base.Tables.Add(new imp_dossierDataTable(ds.Tables["imp_dossier"]));
                }
                if ((ds.Tables["opt_hprim_clef"] != null)) {
                    base.Tables.Add(new opt_hprim_clefDataTable(ds.Tables["opt_hprim_clef"]));
                }
                if ((ds.Tables["opt_style"] != null)) {
                    base.Tables.Add(new opt_styleDataTable(ds.Tables["opt_style"]));
                }
                if ((ds.Tables["opt_interface"] != null)) {
                    base.Tables.Add(new opt_interfaceDataTable(ds.Tables["opt_interface"]));
                }
                if ((ds.Tables["opt_param_cdos"] != null)) {
                    base.Tables.Add(new opt_param_cdosDataTable(ds.Tables["opt_param_cdos"]));
                }
                if ((ds.Tables["opt_param_ecran"] != null)) {
                    base.Tables.Add(new opt_param_ecranDataTable(ds.Tables["opt_param_ecran"]));
                }
                if ((ds.Tables["opt_param_medecin"] != null)) {
                    base.Tables.Add(new opt_param_medecinDataTable(ds.Tables["opt_param_medecin"]));
                }
                if ((ds.Tables["opt_raccourci"] != null)) {
                    base.Tables.Add(new opt_raccourciDataTable(ds.Tables["opt_raccourci"]));
                }
                if ((ds.Tables["ord_ligne_type"] != null)) {
                    base.Tables.Add(new ord_ligne_typeDataTable(ds.Tables["ord_ligne_type"]));
                }
                if ((ds.Tables["ord_type_detail"] != null)) {
                    base.Tables.Add(new ord_type_detailDataTable(ds.Tables["ord_type_detail"]));
                }
                if ((ds.Tables["ord_ordo_type"] != null)) {
                    base.Tables.Add(new ord_ordo_typeDataTable(ds.Tables["ord_ordo_type"]));
                }
                if ((ds.Tables["ord_ordonnance"] != null)) {
                    base.Tables.Add(new ord_ordonnanceDataTable(ds.Tables["ord_ordonnance"]));
                }
                if ((ds.Tables["ord_sous_ordonnance"] != null)) {
                    base.Tables.Add(new ord_sous_ordonnanceDataTable(ds.Tables["ord_sous_ordonnance"]));
                }
                if ((ds.Tables["par_agenda"] != null)) {
                    base.Tables.Add(new par_agendaDataTable(ds.Tables["par_agenda"]));
                }
                if ((ds.Tables["par_profil_sortie"] != null)) {
                    base.Tables.Add(new par_profil_sortieDataTable(ds.Tables["par_profil_sortie"]));
                }
                if ((ds.Tables["par_agenda_type"] != null)) {
                    base.Tables.Add(new par_agenda_typeDataTable(ds.Tables["par_agenda_type"]));
                }
                if ((ds.Tables["par_filtre"] != null)) {
                    base.Tables.Add(new par_filtreDataTable(ds.Tables["par_filtre"]));
                }
                if ((ds.Tables["par_filtre_details"] != null)) {
                    base.Tables.Add(new par_filtre_detailsDataTable(ds.Tables["par_filtre_details"]));
                }
                if ((ds.Tables["par_incidence"] != null)) {
                    base.Tables.Add(new par_incidenceDataTable(ds.Tables["par_incidence"]));
                }
                if ((ds.Tables["par_liste_colonne"] != null)) {
                    base.Tables.Add(new par_liste_colonneDataTable(ds.Tables["par_liste_colonne"]));
                }
                if ((ds.Tables["par_liste_groupe"] != null)) {
                    base.Tables.Add(new par_liste_groupeDataTable(ds.Tables["par_liste_groupe"]));
                }
                if ((ds.Tables["par_liste_patient"] != null)) {
                    base.Tables.Add(new par_liste_patientDataTable(ds.Tables["par_liste_patient"]));
                }
                if ((ds.Tables["par_liste_personnelle"] != null)) {
                    base.Tables.Add(new par_liste_personnelleDataTable(ds.Tables["par_liste_personnelle"]));
                }
                // The Merge below pairs tables in ds with tables here by name. A typed table added
                // here therefore receives its rows only if its name equals the name looked up in
                // ds; otherwise the rows would go to a new untyped table instead.
                if ((ds.Tables["pmsi_acte"] != null)) {
                    base.Tables.Add(new pmsi_acteDataTable(ds.Tables["pmsi_acte"]));
                }
                if ((ds.Tables["pmsi_patient"] != null)) {
                    base.Tables.Add(new pmsi_patientDataTable(ds.Tables["pmsi_patient"]));
                }
                if ((ds.Tables["pmsi_cim10"] != null)) {
                    base.Tables.Add(new pmsi_cim10DataTable(ds.Tables["pmsi_cim10"]));
                }
                if ((ds.Tables["pmsi_page"] != null)) {
                    base.Tables.Add(new pmsi_pageDataTable(ds.Tables["pmsi_page"]));
                }
                if ((ds.Tables["pmsi_diagnostique"] != null)) {
                    base.Tables.Add(new pmsi_diagnostiqueDataTable(ds.Tables["pmsi_diagnostique"]));
                }
                if ((ds.Tables["que_classe_question"] != null)) {
                    base.Tables.Add(new que_classe_questionDataTable(ds.Tables["que_classe_question"]));
                }
                if ((ds.Tables["que_tc_questionnaire_question"] != null)) {
                    base.Tables.Add(new que_tc_questionnaire_questionDataTable(ds.Tables["que_tc_questionnaire_question"]));
                }
                if ((ds.Tables["que_corbeille"] != null)) {
                    base.Tables.Add(new que_corbeilleDataTable(ds.Tables["que_corbeille"]));
                }
                if ((ds.Tables["que_derniere_reponse"] != null)) {
                    base.Tables.Add(new que_derniere_reponseDataTable(ds.Tables["que_derniere_reponse"]));
                }
                if ((ds.Tables["que_interview"] != null)) {
                    base.Tables.Add(new que_interviewDataTable(ds.Tables["que_interview"]));
                }
                if ((ds.Tables["que_modalite"] != null)) {
                    base.Tables.Add(new que_modaliteDataTable(ds.Tables["que_modalite"]));
                }
                if ((ds.Tables["que_question"] != null)) {
                    base.Tables.Add(new que_questionDataTable(ds.Tables["que_question"]));
                }
                if ((ds.Tables["que_questionnaire"] != null)) {
                    base.Tables.Add(new que_questionnaireDataTable(ds.Tables["que_questionnaire"]));
                }
                if ((ds.Tables["que_reponse_date"] != null)) {
                    base.Tables.Add(new que_reponse_dateDataTable(ds.Tables["que_reponse_date"]));
                }
                if ((ds.Tables["que_reponse_ouverte"] != null)) {
                    base.Tables.Add(new que_reponse_ouverteDataTable(ds.Tables["que_reponse_ouverte"]));
                }
                if ((ds.Tables["que_resume"] != null)) {
                    base.Tables.Add(new que_resumeDataTable(ds.Tables["que_resume"]));
                }
                if ((ds.Tables["que_resume_genere"] != null)) {
                    base.Tables.Add(new que_resume_genereDataTable(ds.Tables["que_resume_genere"]));
                }
                if ((ds.Tables["que_style"] != null)) {
                    base.Tables.Add(new que_styleDataTable(ds.Tables["que_style"]));
                }
                if ((ds.Tables["que_reponse"] != null)) {
                    base.Tables.Add(new que_reponseDataTable(ds.Tables["que_reponse"]));
                }
                // A table in the stream whose name matches none of these checks is not lost: it is
                // passed over here, and the Merge at the end adds it to this set as a plain
                // untyped table.
                if ((ds.Tables["rct_banque"] != null)) {
                    base.Tables.Add(new rct_banqueDataTable(ds.Tables["rct_banque"]));
                }
                if ((ds.Tables["rct_type_recette"] != null)) {
                    base.Tables.Add(new rct_type_recetteDataTable(ds.Tables["rct_type_recette"]));
                }
                if ((ds.Tables["rct_cac"] != null)) {
                    base.Tables.Add(new rct_cacDataTable(ds.Tables["rct_cac"]));
                }
                if ((ds.Tables["rct_cle_acte"] != null)) {
                    base.Tables.Add(new rct_cle_acteDataTable(ds.Tables["rct_cle_acte"]));
                }
                if ((ds.Tables["rct_ligne_recette"] != null)) {
                    base.Tables.Add(new rct_ligne_recetteDataTable(ds.Tables["rct_ligne_recette"]));
                }
                if ((ds.Tables["rct_mode_reglement"] != null)) {
                    base.Tables.Add(new rct_mode_reglementDataTable(ds.Tables["rct_mode_reglement"]));
                }
                if ((ds.Tables["rct_recette"] != null)) {
                    base.Tables.Add(new rct_recetteDataTable(ds.Tables["rct_recette"]));
                }
                if ((ds.Tables["rct_recette_type"] != null)) {
                    base.Tables.Add(new rct_recette_typeDataTable(ds.Tables["rct_recette_type"]));
                }
                if ((ds.Tables["rct_reglement"] != null)) {
                    base.Tables.Add(new rct_reglementDataTable(ds.Tables["rct_reglement"]));
                }
                if ((ds.Tables["rct_ligne_type"] != null)) {
                    base.Tables.Add(new rct_ligne_typeDataTable(ds.Tables["rct_ligne_type"]));
                }
                if ((ds.Tables["ref_allergie"] != null)) {
                    base.Tables.Add(new ref_allergieDataTable(ds.Tables["ref_allergie"]));
                }
                if ((ds.Tables["ref_ville"] != null)) {
                    base.Tables.Add(new ref_villeDataTable(ds.Tables["ref_ville"]));
                }
                if ((ds.Tables["ref_base"] != null)) {
                    base.Tables.Add(new ref_baseDataTable(ds.Tables["ref_base"]));
                }
                if ((ds.Tables["ref_civilite"] != null)) {
                    base.Tables.Add(new ref_civiliteDataTable(ds.Tables["ref_civilite"]));
                }
                if ((ds.Tables["ref_cor_fonction"] != null)) {
                    base.Tables.Add(new ref_cor_fonctionDataTable(ds.Tables["ref_cor_fonction"]));
                }
                if ((ds.Tables["ref_imprimante"] != null)) {
                    base.Tables.Add(new ref_imprimanteDataTable(ds.Tables["ref_imprimante"]));
                }
                if ((ds.Tables["ref_nomenclature"] != null)) {
                    base.Tables.Add(new ref_nomenclatureDataTable(ds.Tables["ref_nomenclature"]));
                }
                if ((ds.Tables["ref_profession"] != null)) {
                    base.Tables.Add(new ref_professionDataTable(ds.Tables["ref_profession"]));
                }
                if ((ds.Tables["ref_statutdos"] != null)) {
                    base.Tables.Add(new ref_statutdosDataTable(ds.Tables["ref_statutdos"]));
                }
                if ((ds.Tables["ref_tiers_payant"] != null)) {
                    base.Tables.Add(new ref_tiers_payantDataTable(ds.Tables["ref_tiers_payant"]));
                }
                if ((ds.Tables["ref_type_collateraux"] != null)) {
                    base.Tables.Add(new ref_type_collaterauxDataTable(ds.Tables["ref_type_collateraux"]));
                }
                if ((ds.Tables["ref_type_contrat"] != null)) {
                    base.Tables.Add(new ref_type_contratDataTable(ds.Tables["ref_type_contrat"]));
                }
                if ((ds.Tables["ref_type_telephone"] != null)) {
                    base.Tables.Add(new ref_type_telephoneDataTable(ds.Tables["ref_type_telephone"]));
                }
                // The null test is the only guard, so a table that is present in the stream but
                // has no rows still passes and is added, while a table that is absent is not.
                if ((ds.Tables["sa_grossesse"] != null)) {
                    base.Tables.Add(new sa_grossesseDataTable(ds.Tables["sa_grossesse"]));
                }
                if ((ds.Tables["syn_synthese"] != null)) {
                    base.Tables.Add(new syn_syntheseDataTable(ds.Tables["syn_synthese"]));
                }
                if ((ds.Tables["sig_collateraux"] != null)) {
                    base.Tables.Add(new sig_collaterauxDataTable(ds.Tables["sig_collateraux"]));
                }
                if ((ds.Tables["sig_interface"] != null)) {
                    base.Tables.Add(new sig_interfaceDataTable(ds.Tables["sig_interface"]));
                }
                if ((ds.Tables["sig_medecin"] != null)) {
                    base.Tables.Add(new sig_medecinDataTable(ds.Tables["sig_medecin"]));
                }
                if ((ds.Tables["syn_sous_synthese"] != null)) {
                    base.Tables.Add(new syn_sous_syntheseDataTable(ds.Tables["syn_sous_synthese"]));
                }
                // If the stream holds none of the listed tables, every check fails and the set
                // reaches Merge with no typed tables. Merge then adds whatever ds holds as untyped
                // tables, and a ds with no tables leaves this set with none.
                if ((ds.Tables["the_thesaurus"] != null)) {
                    base.Tables.Add(new the_thesaurusDataTable(ds.Tables["the_thesaurus"]));
                }
                if ((ds.Tables["trc_interview"] != null)) {
                    base.Tables.Add(new trc_interviewDataTable(ds.Tables["trc_interview"]));
                }
                if ((ds.Tables["trc_dossier"] != null)) {
                    base.Tables.Add(new trc_dossierDataTable(ds.Tables["trc_dossier"]));
                }
                if ((ds.Tables["ups_archive"] != null)) {
                    base.Tables.Add(new ups_archiveDataTable(ds.Tables["ups_archive"]));
                }
                if ((ds.Tables["ups_envoi"] != null)) {
                    base.Tables.Add(new ups_envoiDataTable(ds.Tables["ups_envoi"]));
                }
                // If one of these constructors throws, the method stops at that point. Reset has
                // already run, so the set keeps only the tables added before the failure, and the
                // settings copy, Merge and InitVars below never run.
                if ((ds.Tables["wrk_agenda_rdv"] != null)) {
                    base.Tables.Add(new wrk_agenda_rdvDataTable(ds.Tables["wrk_agenda_rdv"]));
                }
                if ((ds.Tables["wrk_upscompteur"] != null)) {
                    base.Tables.Add(new wrk_upscompteurDataTable(ds.Tables["wrk_upscompteur"]));
                }
                if ((ds.Tables["wrk_file_attente"] != null)) {
                    base.Tables.Add(new wrk_file_attenteDataTable(ds.Tables["wrk_file_attente"]));
                }
                if ((ds.Tables["wrk_import"] != null)) {
                    base.Tables.Add(new wrk_importDataTable(ds.Tables["wrk_import"]));
                }
                if ((ds.Tables["wrk_journal"] != null)) {
                    base.Tables.Add(new wrk_journalDataTable(ds.Tables["wrk_journal"]));
                }
                if ((ds.Tables["wrk_message"] != null)) {
                    base.Tables.Add(new wrk_messageDataTable(ds.Tables["wrk_message"]));
                }
                if ((ds.Tables["wrk_site"] != null)) {
                    base.Tables.Add(new wrk_siteDataTable(ds.Tables["wrk_site"]));
                }
                // hpr_recherche, and the blocks after it down to ant_pathologie, are checked after
                // the wrk_ tables rather than beside tables sharing their prefix, so when present
                // they occupy the last typed positions in Tables.
                if ((ds.Tables["hpr_recherche"] != null)) {
                    base.Tables.Add(new hpr_rechercheDataTable(ds.Tables["hpr_recherche"]));
                }
                if ((ds.Tables["ccam_activite_acte"] != null)) {
                    base.Tables.Add(new ccam_activite_acteDataTable(ds.Tables["ccam_activite_acte"]));
                }
                if ((ds.Tables["fse_executant"] != null)) {
                    base.Tables.Add(new fse_executantDataTable(ds.Tables["fse_executant"]));
                }
                if ((ds.Tables["ord_ligne_ordonnance"] != null)) {
                    base.Tables.Add(new ord_ligne_ordonnanceDataTable(ds.Tables["ord_ligne_ordonnance"]));
                }
                if ((ds.Tables["par_ordo_moment_prise"] != null)) {
                    base.Tables.Add(new par_ordo_moment_priseDataTable(ds.Tables["par_ordo_moment_prise"]));
                }
                if ((ds.Tables["par_ordo_prise"] != null)) {
                    base.Tables.Add(new par_ordo_priseDataTable(ds.Tables["par_ordo_prise"]));
                }
                if ((ds.Tables["ord_ligne_moment_prise"] != null)) {
                    base.Tables.Add(new ord_ligne_moment_priseDataTable(ds.Tables["ord_ligne_moment_prise"]));
                }
                // ant_pathologie is the last name checked. After this block the collection holds
                // every listed table the stream supplied, and anything else in ds can arrive only
                // through Merge.
                if ((ds.Tables["ant_pathologie"] != null)) {
                    base.Tables.Add(new ant_pathologieDataTable(ds.Tables["ant_pathologie"]));
                }
                // The set-level settings come from ds, so this set reports the name, prefix and
                // namespace the stream was written with instead of keeping its own. They are
                // copied before Merge so the merge runs under the source's settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                // Locale and CaseSensitive govern how string values compare on tables that do not
                // set their own, for example whether "abc" and "ABC" count as equal in key
                // matching and sorting, so they are set before the merge brings rows in.
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is the last setting copied. If the source had it false,
                // constraint checking stays off here, so rows that break a unique or foreign-key
                // rule can still be merged without a ConstraintException; if true, violations
                // surface as that exception when the merge completes.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies the rows in ds into the tables of this set with the same names.
                // With preserveChanges false, incoming values replace existing ones for rows
                // matched by primary key. With MissingSchemaAction.Add, any table, column or
                // relation in ds with no counterpart here is added rather than dropped.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars runs only after Merge, so whatever it reads from the set sees the final
                // tables, including any the merge added; calling it earlier would find the
                // collection incomplete.
                this.InitVars();
            }
            else {
                // Without an inline schema the stream is read straight into this set. There is no
                // Reset and no rebuilding, since the typed tables this instance already holds
                // provide the structure the data is mapped onto.
                this.ReadXml(reader);
                // The same InitVars call closes this path, so both branches finish with the same
                // call once the data is in place.
                this.InitVars();
            }
        }
    }
}

#pragma warning restore 1591
