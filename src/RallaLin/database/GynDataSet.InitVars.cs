/*
 * Points each typed table field of this data set at the table of the same name that its base
 * Tables collection currently holds, casting it to the matching typed table class. When the caller
 * asks, it also calls InitVars on each table it found, so that table can refresh its own state
 * after the collection has changed. The method is a chain of blocks with one shape, one per field.
 * A block reads only base.Tables and writes only its own field, so no block depends on a field set
 * by an earlier one. A name with no matching table leaves its field null and skips that table's
 * InitVars, with no error raised.
 */
namespace RallaLin.database {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GynDataSet : global::System.Data.DataSet {
        /// <summary>
        /// The initTable flag decides how far each table is touched. With false, every field is
        /// still reassigned from base.Tables, but no table's InitVars runs. With true, each table
        /// that was found also gets InitVars, in the order the blocks are written. Under Just My
        /// Code, the DebuggerNonUserCode attribute makes a debugger step over this method by
        /// default.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
					// The string indexer of DataTableCollection returns null when no table has
					// this name, and casting null gives null, so a set without an acl_dossier
					// table ends with tableacl_dossier null and no exception. If a table of that
					// name exists but is not an acl_dossierDataTable, the explicit cast throws
					// InvalidCastException. In that case every block below is skipped, and those
					// fields keep their earlier values.
					tableacl_dossier = ((acl_dossierDataTable)(base.Tables["acl_dossier"]));
					// The flag is tested anew in each block and controls only the InitVars call;
					// the assignment above runs either way. Example: InitVars(false) on a set
					// whose acl_dossier table was just replaced points tableacl_dossier at the new
					// table but never calls that table's InitVars.
					if ((initTable == true)) {
						// Guards against the null left by a missing table. Without this check,
						// InitVars(true) on a set lacking acl_dossier would throw
						// NullReferenceException here and stop the rebinding of every table after
						// it.
						if ((tableacl_dossier != null)) {
							// Runs only after the assignment above, so when this table's InitVars
							// starts, tableacl_dossier already refers to it.
							tableacl_dossier.InitVars();
						}
					}
					// This block does not depend on the one above. If acl_dossier was missing and
					// its field went null, this lookup of acl_medecin still runs and can still
					// succeed.
					tableacl_medecin = ((acl_medecinDataTable)(base.Tables["acl_medecin"]));
					if ((initTable == true)) {
						if ((tableacl_medecin != null)) {
							tableacl_medecin.InitVars();
						}
					}
					// The lookup goes by name alone. If this table were stored under another name,
					// say ant_allergies, nothing would be found here and tableant_allergie would
					// become null.
					tableant_allergie = ((ant_allergieDataTable)(base.Tables["ant_allergie"]));
					if ((initTable == true)) {
						if ((tableant_allergie != null)) {
							tableant_allergie.InitVars();
						}
					}
					// Each call overwrites the field. Running InitVars twice in a row just repeats
					// the lookup, and with initTable true it also calls
					// tableant_antecedent.InitVars a second time.
					tableant_antecedent = ((ant_antecedentDataTable)(base.Tables["ant_antecedent"]));
					if ((initTable == true)) {
						if ((tableant_antecedent != null)) {
							tableant_antecedent.InitVars();
						}
					}
					tableant_antecedent_patient = ((ant_antecedent_patientDataTable)(base.Tables["ant_antecedent_patient"]));
					if ((initTable == true)) {
						if ((tableant_antecedent_patient != null)) {
							tableant_antecedent_patient.InitVars();
						}
					}
					// The name string and the cast type must agree. Pairing "ant_classe" with any
					// other typed class would throw InvalidCastException as soon as the table is
					// found.
					tableant_classe = ((ant_classeDataTable)(base.Tables["ant_classe"]));
					if ((initTable == true)) {
						if ((tableant_classe != null)) {
							tableant_classe.InitVars();
						}
					}
					tableant_commentaire_patient = ((ant_commentaire_patientDataTable)(base.Tables["ant_commentaire_patient"]));
					if ((initTable == true)) {
						if ((tableant_commentaire_patient != null)) {
							tableant_commentaire_patient.InitVars();
						}
					}
					// base.Tables names the DataSet's own collection and bypasses any Tables
					// member this partial class may declare, so the lookup sees exactly the tables
					// held by the underlying set.
					tableant_tc_antecedent_classe = ((ant_tc_antecedent_classeDataTable)(base.Tables["ant_tc_antecedent_classe"]));
					if ((initTable == true)) {
						if ((tableant_tc_antecedent_classe != null)) {
							tableant_tc_antecedent_classe.InitVars();
						}
					}
					tableant_tc_classe_groupe = ((ant_tc_classe_groupeDataTable)(base.Tables["ant_tc_classe_groupe"]));
					if ((initTable == true)) {
						if ((tableant_tc_classe_groupe != null)) {
							tableant_tc_classe_groupe.InitVars();
						}
					}
					// Once a table is removed from base.Tables, the next call sets
					// tableant_tc_classe_medecin to null here. The field does not keep a reference
					// to the removed table.
					tableant_tc_classe_medecin = ((ant_tc_classe_medecinDataTable)(base.Tables["ant_tc_classe_medecin"]));
					if ((initTable == true)) {
						if ((tableant_tc_classe_medecin != null)) {
							tableant_tc_classe_medecin.InitVars();
						}
					}
					tablearc_archive = ((arc_archiveDataTable)(base.Tables["arc_archive"]));
					if ((initTable == true)) {
						if ((tablearc_archive != null)) {
							tablearc_archive.InitVars();
						}
					}
					// With initTable false, tablearc_data is rebound to whatever arc_data table
					// the collection now holds, but that table's InitVars is not run.
					tablearc_data = ((arc_dataDataTable)(base.Tables["arc_data"]));
					if ((initTable == true)) {
						if ((tablearc_data != null)) {
							tablearc_data.InitVars();
						}
					}
					tableccam_actes = ((ccam_actesDataTable)(base.Tables["ccam_actes"]));
					if ((initTable == true)) {
						if ((tableccam_actes != null)) {
							tableccam_actes.InitVars();
						}
					}
					// If tableccam_type_note.InitVars throws, this field is already assigned, but
					// every later block is skipped. The fields from ccam_arborescence onward then
					// keep their previous values.
					tableccam_type_note = ((ccam_type_noteDataTable)(base.Tables["ccam_type_note"]));
					if ((initTable == true)) {
						if ((tableccam_type_note != null)) {
							tableccam_type_note.InitVars();
						}
					}
					tableccam_arborescence = ((ccam_arborescenceDataTable)(base.Tables["ccam_arborescence"]));
					if ((initTable == true)) {
						if ((tableccam_arborescence != null)) {
							tableccam_arborescence.InitVars();
						}
					}
					// A null result here only means that base.Tables holds no table named
					// ccam_associabilite. A cast of a null reference succeeds, so nothing signals
					// the absence.
					tableccam_associabilite = ((ccam_associabiliteDataTable)(base.Tables["ccam_associabilite"]));
					if ((initTable == true)) {
						if ((tableccam_associabilite != null)) {
							tableccam_associabilite.InitVars();
						}
					}
					tableccam_incompatibilite = ((ccam_incompatibiliteDataTable)(base.Tables["ccam_incompatibilite"]));
					if ((initTable == true)) {
						if ((tableccam_incompatibilite != null)) {
							tableccam_incompatibilite.InitVars();
						}
					}
					// A new typed table needs its own block of this shape in this method. Without
					// one, its field is never reassigned here when the tables change.
					tableccam_modificateur = ((ccam_modificateurDataTable)(base.Tables["ccam_modificateur"]));
					if ((initTable == true)) {
						if ((tableccam_modificateur != null)) {
							tableccam_modificateur.InitVars();
						}
					}
					tableccam_modificateur_acte = ((ccam_modificateur_acteDataTable)(base.Tables["ccam_modificateur_acte"]));
					if ((initTable == true)) {
						if ((tableccam_modificateur_acte != null)) {
							tableccam_modificateur_acte.InitVars();
						}
					}
					tableccam_modificateur_coef = ((ccam_modificateur_coefDataTable)(base.Tables["ccam_modificateur_coef"]));
					if ((initTable == true)) {
						if ((tableccam_modificateur_coef != null)) {
							tableccam_modificateur_coef.InitVars();
						}
					}
					// The nested ifs set the order of the tests: the flag first, then null. Only
					// when both pass does the code reach tableccam_notes.InitVars; with the flag
					// false, the null test is never evaluated.
					tableccam_notes = ((ccam_notesDataTable)(base.Tables["ccam_notes"]));
					if ((initTable == true)) {
						if ((tableccam_notes != null)) {
							tableccam_notes.InitVars();
						}
					}
					tableccam_notes_arborescence = ((ccam_notes_arborescenceDataTable)(base.Tables["ccam_notes_arborescence"]));
					if ((initTable == true)) {
						if ((tableccam_notes_arborescence != null)) {
							tableccam_notes_arborescence.InitVars();
						}
					}
					tableccam_phase_acte = ((ccam_phase_acteDataTable)(base.Tables["ccam_phase_acte"]));
					if ((initTable == true)) {
						if ((tableccam_phase_acte != null)) {
							tableccam_phase_acte.InitVars();
						}
					}
					// Comparing the flag with true gives the same result as testing initTable
					// alone: the call is skipped when the flag is false.
					tableccam_procedures = ((ccam_proceduresDataTable)(base.Tables["ccam_procedures"]));
					if ((initTable == true)) {
						if ((tableccam_procedures != null)) {
							tableccam_procedures.InitVars();
						}
					}
					tablecon_consultation = ((con_consultationDataTable)(base.Tables["con_consultation"]));
					if ((initTable == true)) {
						if ((tablecon_consultation != null)) {
							tablecon_consultation.InitVars();
						}
					}
					// Blocks run one after another, so con_type_consultation is looked up only
					// after con_consultation's InitVars, if it was called, has returned.
					tablecon_type_consultation = ((con_type_consultationDataTable)(base.Tables["con_type_consultation"]));
					if ((initTable == true)) {
						if ((tablecon_type_consultation != null)) {
							tablecon_type_consultation.InitVars();
						}
					}
					tablecon_script = ((con_scriptDataTable)(base.Tables["con_script"]));
					if ((initTable == true)) {
						if ((tablecon_script != null)) {
							tablecon_script.InitVars();
						}
					}
					// As with every block, this lookup runs whatever the flag says. Only the
					// InitVars call that follows depends on initTable.
					tablecon_sous_consultation = ((con_sous_consultationDataTable)(base.Tables["con_sous_consultation"]));
					if ((initTable == true)) {
						if ((tablecon_sous_consultation != null)) {
							tablecon_sous_consultation.InitVars();
						}
					}
					tablecor_correspondant = ((cor_correspondantDataTable)(base.Tables["cor_correspondant"]));
					if ((initTable == true)) {
						if ((tablecor_correspondant != null)) {
							tablecor_correspondant.InitVars();
						}
					}
					// Example: with initTable true and a collection holding cou_courrier_genere
					// but not cou_modele_courrier, this block sets its field and makes one
					// InitVars call. The next block then sets a null field and makes no call.
					tablecou_courrier_genere = ((cou_courrier_genereDataTable)(base.Tables["cou_courrier_genere"]));
					if ((initTable == true)) {
						if ((tablecou_courrier_genere != null)) {
							tablecou_courrier_genere.InitVars();
						}
					}
					tablecou_modele_courrier = ((cou_modele_courrierDataTable)(base.Tables["cou_modele_courrier"]));
					if ((initTable == true)) {
						if ((tablecou_modele_courrier != null)) {
							tablecou_modele_courrier.InitVars();
						}
					}
					tabledos_complement = ((dos_complementDataTable)(base.Tables["dos_complement"]));
					if ((initTable == true)) {
						if ((tabledos_complement != null)) {
							tabledos_complement.InitVars();
						}
					}
					// The field receives the very object held in the collection, because casting a
					// reference keeps the same reference. Changes made through tabledos_lien are
					// therefore changes to the table in base.Tables.
					tabledos_lien = ((dos_lienDataTable)(base.Tables["dos_lien"]));
					if ((initTable == true)) {
						if ((tabledos_lien != null)) {
							tabledos_lien.InitVars();
						}
					}
					tablefse_facture_type = ((fse_facture_typeDataTable)(base.Tables["fse_facture_type"]));
					if ((initTable == true)) {
						if ((tablefse_facture_type != null)) {
							tablefse_facture_type.InitVars();
						}
					}
					tableftd_element = ((ftd_elementDataTable)(base.Tables["ftd_element"]));
					if ((initTable == true)) {
						if ((tableftd_element != null)) {
							tableftd_element.InitVars();
						}
					}
					// fti_statut_dossier sits among the ftd_ blocks. The position matters only
					// through the InitVars calls, which run in the order written, since the
					// lookups themselves do not interact.
					tablefti_statut_dossier = ((fti_statut_dossierDataTable)(base.Tables["fti_statut_dossier"]));
					if ((initTable == true)) {
						if ((tablefti_statut_dossier != null)) {
							tablefti_statut_dossier.InitVars();
						}
					}
					tableftd_evenement = ((ftd_evenementDataTable)(base.Tables["ftd_evenement"]));
					if ((initTable == true)) {
						if ((tableftd_evenement != null)) {
							tableftd_evenement.InitVars();
						}
					}
					tableftd_fleche = ((ftd_flecheDataTable)(base.Tables["ftd_fleche"]));
					if ((initTable == true)) {
						if ((tableftd_fleche != null)) {
							tableftd_fleche.InitVars();
						}
					}
					tableftd_formulaire = ((ftd_formulaireDataTable)(base.Tables["ftd_formulaire"]));
					if ((initTable == true)) {
						if ((tableftd_formulaire != null)) {
							tableftd_formulaire.InitVars();
						}
					}
					// The cast gives the field its typed class. A plain DataTable stored under
					// ftd_graphe fails at this line with InvalidCastException rather than at some
					// later use of the field.
					tableftd_graphe = ((ftd_grapheDataTable)(base.Tables["ftd_graphe"]));
					if ((initTable == true)) {
						if ((tableftd_graphe != null)) {
							tableftd_graphe.InitVars();
						}
					}
					tableftd_graphe_ext = ((ftd_graphe_extDataTable)(base.Tables["ftd_graphe_ext"]));
					if ((initTable == true)) {
						if ((tableftd_graphe_ext != null)) {
							tableftd_graphe_ext.InitVars();
						}
					}
					tableftd_groupe_ligne = ((ftd_groupe_ligneDataTable)(base.Tables["ftd_groupe_ligne"]));
					if ((initTable == true)) {
						if ((tableftd_groupe_ligne != null)) {
							tableftd_groupe_ligne.InitVars();
						}
					}
					// The same name-then-cast pattern holds here. A missing ftd_sous_evenement
					// table yields null, and the flag test below then skips its InitVars.
					tableftd_sous_evenement = ((ftd_sous_evenementDataTable)(base.Tables["ftd_sous_evenement"]));
					if ((initTable == true)) {
						if ((tableftd_sous_evenement != null)) {
							tableftd_sous_evenement.InitVars();
						}
					}
					tablefti_element = ((fti_elementDataTable)(base.Tables["fti_element"]));
					if ((initTable == true)) {
						if ((tablefti_element != null)) {
							tablefti_element.InitVars();
						}
					}
					tablefti_evenement = ((fti_evenementDataTable)(base.Tables["fti_evenement"]));
					if ((initTable == true)) {
						if ((tablefti_evenement != null)) {
							tablefti_evenement.InitVars();
						}
					}
					// Each field is written exactly once per call. If two blocks named the same
					// table, the second would simply overwrite the first; here every field has its
					// own name.
					tablefti_formulaire = ((fti_formulaireDataTable)(base.Tables["fti_formulaire"]));
					if ((initTable == true)) {
						if ((tablefti_formulaire != null)) {
							tablefti_formulaire.InitVars();
						}
					}
					tablefti_graphe = ((fti_grapheDataTable)(base.Tables["fti_graphe"]));
					if ((initTable == true)) {
						if ((tablefti_graphe != null)) {
							tablefti_graphe.InitVars();
						}
					}
					tableged_categorie = ((ged_categorieDataTable)(base.Tables["ged_categorie"]));
					if ((initTable == true)) {
						if ((tableged_categorie != null)) {
							tableged_categorie.InitVars();
						}
					}
					// With initTable true and ged_document present, InitVars runs on the table
					// just fetched, not on any table the field referred to before this call.
					tableged_document = ((ged_documentDataTable)(base.Tables["ged_document"]));
					if ((initTable == true)) {
						if ((tableged_document != null)) {
							tableged_document.InitVars();
						}
					}
					tableglb_groupe = ((glb_groupeDataTable)(base.Tables["glb_groupe"]));
					if ((initTable == true)) {
						if ((tableglb_groupe != null)) {
							tableglb_groupe.InitVars();
						}
					}
					tableglb_patient = ((glb_patientDataTable)(base.Tables["glb_patient"]));
					if ((initTable == true)) {
						if ((tableglb_patient != null)) {
							tableglb_patient.InitVars();
						}
					}
					// A table that was replaced in base.Tables by a new instance under the same
					// name is picked up here. The old instance is no longer referenced by
					// tableglb_medecin after this line.
					tableglb_medecin = ((glb_medecinDataTable)(base.Tables["glb_medecin"]));
					if ((initTable == true)) {
						if ((tableglb_medecin != null)) {
							tableglb_medecin.InitVars();
						}
					}
					tablehpr_crptinfo = ((hpr_crptinfoDataTable)(base.Tables["hpr_crptinfo"]));
					if ((initTable == true)) {
						if ((tablehpr_crptinfo != null)) {
							tablehpr_crptinfo.InitVars();
						}
					}
					tablehpr_transport = ((hpr_transportDataTable)(base.Tables["hpr_transport"]));
					if ((initTable == true)) {
						if ((tablehpr_transport != null)) {
							tablehpr_transport.InitVars();
						}
					}
					// Absence of one table does not stop the chain. For example, a set lacking
					// hpr_param_labo still reaches hpr_regle on the next block.
					tablehpr_param_labo = ((hpr_param_laboDataTable)(base.Tables["hpr_param_labo"]));
					if ((initTable == true)) {
						if ((tablehpr_param_labo != null)) {
							tablehpr_param_labo.InitVars();
						}
					}
					tablehpr_regle = ((hpr_regleDataTable)(base.Tables["hpr_regle"]));
					if ((initTable == true)) {
						if ((tablehpr_regle != null)) {
							tablehpr_regle.InitVars();
						}
					}
					tableimp_dossier = ((imp_dossierDataTable)(base.Tables["imp_dossier"]));
					if ((initTable == true)) {
						if ((tableimp_dossier != null)) {
							tableimp_dossier.InitVars();
						}
					}
					// The lookup string is a literal and never null, so the indexer is never given
					// a null name from this code.
					tableopt_hprim_clef = ((opt_hprim_clefDataTable)(base.Tables["opt_hprim_clef"]));
					if ((initTable == true)) {
						if ((tableopt_hprim_clef != null)) {
							tableopt_hprim_clef.InitVars();
						}
					}
					tableopt_style = ((opt_styleDataTable)(base.Tables["opt_style"]));
					if ((initTable == true)) {
						if ((tableopt_style != null)) {
							tableopt_style.InitVars();
						}
					}
					tableopt_interface = ((opt_interfaceDataTable)(base.Tables["opt_interface"]));
					if ((initTable == true)) {
						if ((tableopt_interface != null)) {
							tableopt_interface.InitVars();
						}
					}
					tableopt_param_cdos = ((opt_param_cdosDataTable)(base.Tables["opt_param_cdos"]));
					if ((initTable == true)) {
						if ((tableopt_param_cdos != null)) {
							tableopt_param_cdos.InitVars();
						}
					}
					// For this table and every other, a true flag does nothing extra when the
					// table is absent: the null test below turns the call into a no-op.
					tableopt_param_ecran = ((opt_param_ecranDataTable)(base.Tables["opt_param_ecran"]));
					if ((initTable == true)) {
						if ((tableopt_param_ecran != null)) {
							tableopt_param_ecran.InitVars();
						}
					}
					tableopt_param_medecin = ((opt_param_medecinDataTable)(base.Tables["opt_param_medecin"]));
					if ((initTable == true)) {
						if ((tableopt_param_medecin != null)) {
							tableopt_param_medecin.InitVars();
						}
					}
					tableopt_raccourci = ((opt_raccourciDataTable)(base.Tables["opt_raccourci"]));
					if ((initTable == true)) {
						if ((tableopt_raccourci != null)) {
							tableopt_raccourci.InitVars();
						}
					}
					tableord_ligne_type = ((ord_ligne_typeDataTable)(base.Tables["ord_ligne_type"]));
					if ((initTable == true)) {
						if ((tableord_ligne_type != null)) {
							tableord_ligne_type.InitVars();
						}
					}
					tableord_type_detail = ((ord_type_detailDataTable)(base.Tables["ord_type_detail"]));
					if ((initTable == true)) {
						if ((tableord_type_detail != null)) {
							tableord_type_detail.InitVars();
						}
					}
					// If the object stored under ord_ordo_type is of another type, the cast throws
					// here. The fields for ord_ordonnance and the blocks after it are then left
					// unchanged.
					tableord_ordo_type = ((ord_ordo_typeDataTable)(base.Tables["ord_ordo_type"]));
					if ((initTable == true)) {
						if ((tableord_ordo_type != null)) {
							tableord_ordo_type.InitVars();
						}
					}
					tableord_ordonnance = ((ord_ordonnanceDataTable)(base.Tables["ord_ordonnance"]));
					if ((initTable == true)) {
						if ((tableord_ordonnance != null)) {
							tableord_ordonnance.InitVars();
						}
					}
					tableord_sous_ordonnance = ((ord_sous_ordonnanceDataTable)(base.Tables["ord_sous_ordonnance"]));
					if ((initTable == true)) {
						if ((tableord_sous_ordonnance != null)) {
							tableord_sous_ordonnance.InitVars();
						}
					}
					tablepar_agenda = ((par_agendaDataTable)(base.Tables["par_agenda"]));
					if ((initTable == true)) {
						if ((tablepar_agenda != null)) {
							tablepar_agenda.InitVars();
						}
					}
					// The flag is a plain bool passed by value and never changed inside the
					// method, so every block sees the value the caller gave.
					tablepar_profil_sortie = ((par_profil_sortieDataTable)(base.Tables["par_profil_sortie"]));
					if ((initTable == true)) {
						if ((tablepar_profil_sortie != null)) {
							tablepar_profil_sortie.InitVars();
						}
					}
					tablepar_agenda_type = ((par_agenda_typeDataTable)(base.Tables["par_agenda_type"]));
					if ((initTable == true)) {
						if ((tablepar_agenda_type != null)) {
							tablepar_agenda_type.InitVars();
						}
					}
					tablepar_filtre = ((par_filtreDataTable)(base.Tables["par_filtre"]));
					if ((initTable == true)) {
						if ((tablepar_filtre != null)) {
							tablepar_filtre.InitVars();
						}
					}
					tablepar_filtre_details = ((par_filtre_detailsDataTable)(base.Tables["par_filtre_details"]));
					if ((initTable == true)) {
						if ((tablepar_filtre_details != null)) {
							tablepar_filtre_details.InitVars();
						}
					}
					tablepar_incidence = ((par_incidenceDataTable)(base.Tables["par_incidence"]));
					if ((initTable == true)) {
						if ((tablepar_incidence != null)) {
							tablepar_incidence.InitVars();
						}
					}
					// Rebinding only reads the collection. No table is added to or removed from
					// base.Tables by any block in this method.
					tablepar_liste_colonne = ((par_liste_colonneDataTable)(base.Tables["par_liste_colonne"]));
					if ((initTable == true)) {
						if ((tablepar_liste_colonne != null)) {
							tablepar_liste_colonne.InitVars();
						}
					}
					tablepar_liste_groupe = ((par_liste_groupeDataTable)(base.Tables["par_liste_groupe"]));
					if ((initTable == true)) {
						if ((tablepar_liste_groupe != null)) {
							tablepar_liste_groupe.InitVars();
						}
					}
					tablepar_liste_patient = ((par_liste_patientDataTable)(base.Tables["par_liste_patient"]));
					if ((initTable == true)) {
						if ((tablepar_liste_patient != null)) {
							tablepar_liste_patient.InitVars();
						}
					}
					tablepar_liste_personnelle = ((par_liste_personnelleDataTable)(base.Tables["par_liste_personnelle"]));
					if ((initTable == true)) {
						if ((tablepar_liste_personnelle != null)) {
							tablepar_liste_personnelle.InitVars();
						}
					}
					// Example: after a table named pmsi_acte is added to the collection, calling
					// InitVars(true) sets tablepmsi_acte to it and then calls its InitVars once.
					tablepmsi_acte = ((pmsi_acteDataTable)(base.Tables["pmsi_acte"]));
					if ((initTable == true)) {
						if ((tablepmsi_acte != null)) {
							tablepmsi_acte.InitVars();
						}
					}
					tablepmsi_patient = ((pmsi_patientDataTable)(base.Tables["pmsi_patient"]));
					if ((initTable == true)) {
						if ((tablepmsi_patient != null)) {
							tablepmsi_patient.InitVars();
						}
					}
					tablepmsi_cim10 = ((pmsi_cim10DataTable)(base.Tables["pmsi_cim10"]));
					if ((initTable == true)) {
						if ((tablepmsi_cim10 != null)) {
							tablepmsi_cim10.InitVars();
						}
					}
					tablepmsi_page = ((pmsi_pageDataTable)(base.Tables["pmsi_page"]));
					if ((initTable == true)) {
						if ((tablepmsi_page != null)) {
							tablepmsi_page.InitVars();
						}
					}
					// The cast type and the literal share the stem pmsi_diagnostique. Keeping that
					// pairing intact is what stops the cast from throwing once the table is
					// present.
					tablepmsi_diagnostique = ((pmsi_diagnostiqueDataTable)(base.Tables["pmsi_diagnostique"]));
					if ((initTable == true)) {
						if ((tablepmsi_diagnostique != null)) {
							tablepmsi_diagnostique.InitVars();
						}
					}
					tableque_classe_question = ((que_classe_questionDataTable)(base.Tables["que_classe_question"]));
					if ((initTable == true)) {
						if ((tableque_classe_question != null)) {
							tableque_classe_question.InitVars();
						}
					}
					tableque_tc_questionnaire_question = ((que_tc_questionnaire_questionDataTable)(base.Tables["que_tc_questionnaire_question"]));
					if ((initTable == true)) {
						if ((tableque_tc_questionnaire_question != null)) {
							tableque_tc_questionnaire_question.InitVars();
						}
					}
					tableque_corbeille = ((que_corbeilleDataTable)(base.Tables["que_corbeille"]));
					if ((initTable == true)) {
						if ((tableque_corbeille != null)) {
							tableque_corbeille.InitVars();
						}
					}
					// A failure in an earlier block, such as an invalid cast, means this line is
					// never reached on that call, and tableque_derniere_reponse keeps the value it
					// had before.
					tableque_derniere_reponse = ((que_derniere_reponseDataTable)(base.Tables["que_derniere_reponse"]));
					if ((initTable == true)) {
						if ((tableque_derniere_reponse != null)) {
							tableque_derniere_reponse.InitVars();
						}
					}
					tableque_interview = ((que_interviewDataTable)(base.Tables["que_interview"]));
					if ((initTable == true)) {
						if ((tableque_interview != null)) {
							tableque_interview.InitVars();
						}
					}
					tableque_modalite = ((que_modaliteDataTable)(base.Tables["que_modalite"]));
					if ((initTable == true)) {
						if ((tableque_modalite != null)) {
							tableque_modalite.InitVars();
						}
					}
					tableque_question = ((que_questionDataTable)(base.Tables["que_question"]));
					if ((initTable == true)) {
						if ((tableque_question != null)) {
							tableque_question.InitVars();
						}
					}
					tableque_questionnaire = ((que_questionnaireDataTable)(base.Tables["que_questionnaire"]));
					if ((initTable == true)) {
						if ((tableque_questionnaire != null)) {
							tableque_questionnaire.InitVars();
						}
					}
					// With initTable false on a fully populated set, this block only assigns the
					// field; the body of the if is never entered.
					tableque_reponse_date = ((que_reponse_dateDataTable)(base.Tables["que_reponse_date"]));
					if ((initTable == true)) {
						if ((tableque_reponse_date != null)) {
							tableque_reponse_date.InitVars();
						}
					}
					tableque_reponse_ouverte = ((que_reponse_ouverteDataTable)(base.Tables["que_reponse_ouverte"]));
					if ((initTable == true)) {
						if ((tableque_reponse_ouverte != null)) {
							tableque_reponse_ouverte.InitVars();
						}
					}
					tableque_resume = ((que_resumeDataTable)(base.Tables["que_resume"]));
					if ((initTable == true)) {
						if ((tableque_resume != null)) {
							tableque_resume.InitVars();
						}
					}
					tableque_resume_genere = ((que_resume_genereDataTable)(base.Tables["que_resume_genere"]));
					if ((initTable == true)) {
						if ((tableque_resume_genere != null)) {
							tableque_resume_genere.InitVars();
						}
					}
					tableque_style = ((que_styleDataTable)(base.Tables["que_style"]));
					if ((initTable == true)) {
						if ((tableque_style != null)) {
							tableque_style.InitVars();
						}
					}
					tableque_reponse = ((que_reponseDataTable)(base.Tables["que_reponse"]));
					if ((initTable == true)) {
						if ((tableque_reponse != null)) {
							tableque_reponse.InitVars();
						}
					}
					// Each block is self-contained, so moving this block elsewhere in the chain
					// changes only when rct_banque's InitVars runs relative to the other tables'
					// calls.
					tablerct_banque = ((rct_banqueDataTable)(base.Tables["rct_banque"]));
					if ((initTable == true)) {
						if ((tablerct_banque != null)) {
							tablerct_banque.InitVars();
						}
					}
					tablerct_type_recette = ((rct_type_recetteDataTable)(base.Tables["rct_type_recette"]));
					if ((initTable == true)) {
						if ((tablerct_type_recette != null)) {
							tablerct_type_recette.InitVars();
						}
					}
					tablerct_cac = ((rct_cacDataTable)(base.Tables["rct_cac"]));
					if ((initTable == true)) {
						if ((tablerct_cac != null)) {
							tablerct_cac.InitVars();
						}
					}
					tablerct_cle_acte = ((rct_cle_acteDataTable)(base.Tables["rct_cle_acte"]));
					if ((initTable == true)) {
						if ((tablerct_cle_acte != null)) {
							tablerct_cle_acte.InitVars();
						}
					}
					tablerct_ligne_recette = ((rct_ligne_recetteDataTable)(base.Tables["rct_ligne_recette"]));
					if ((initTable == true)) {
						if ((tablerct_ligne_recette != null)) {
							tablerct_ligne_recette.InitVars();
						}
					}
					// When the collection holds rct_mode_reglement, the field is non-null
					// afterwards. When it does not, the field is null, even if it referred to a
					// table before this call.
					tablerct_mode_reglement = ((rct_mode_reglementDataTable)(base.Tables["rct_mode_reglement"]));
					if ((initTable == true)) {
						if ((tablerct_mode_reglement != null)) {
							tablerct_mode_reglement.InitVars();
						}
					}
					tablerct_recette = ((rct_recetteDataTable)(base.Tables["rct_recette"]));
					if ((initTable == true)) {
						if ((tablerct_recette != null)) {
							tablerct_recette.InitVars();
						}
					}
					tablerct_recette_type = ((rct_recette_typeDataTable)(base.Tables["rct_recette_type"]));
					if ((initTable == true)) {
						if ((tablerct_recette_type != null)) {
							tablerct_recette_type.InitVars();
						}
					}
					tablerct_reglement = ((rct_reglementDataTable)(base.Tables["rct_reglement"]));
					if ((initTable == true)) {
						if ((tablerct_reglement != null)) {
							tablerct_reglement.InitVars();
						}
					}
					tablerct_ligne_type = ((rct_ligne_typeDataTable)(base.Tables["rct_ligne_type"]));
					if ((initTable == true)) {
						if ((tablerct_ligne_type != null)) {
							tablerct_ligne_type.InitVars();
						}
					}
					// The null test below depends on the assignment just made here, not on the
					// field's older value. A field that was set earlier but whose table has since
					// gone is skipped.
					tableref_allergie = ((ref_allergieDataTable)(base.Tables["ref_allergie"]));
					if ((initTable == true)) {
						if ((tableref_allergie != null)) {
							tableref_allergie.InitVars();
						}
					}
					tableref_ville = ((ref_villeDataTable)(base.Tables["ref_ville"]));
					if ((initTable == true)) {
						if ((tableref_ville != null)) {
							tableref_ville.InitVars();
						}
					}
					tableref_base = ((ref_baseDataTable)(base.Tables["ref_base"]));
					if ((initTable == true)) {
						if ((tableref_base != null)) {
							tableref_base.InitVars();
						}
					}
					tableref_civilite = ((ref_civiliteDataTable)(base.Tables["ref_civilite"]));
					if ((initTable == true)) {
						if ((tableref_civilite != null)) {
							tableref_civilite.InitVars();
						}
					}
					tableref_cor_fonction = ((ref_cor_fonctionDataTable)(base.Tables["ref_cor_fonction"]));
					if ((initTable == true)) {
						if ((tableref_cor_fonction != null)) {
							tableref_cor_fonction.InitVars();
						}
					}
					tableref_imprimante = ((ref_imprimanteDataTable)(base.Tables["ref_imprimante"]));
					if ((initTable == true)) {
						if ((tableref_imprimante != null)) {
							tableref_imprimante.InitVars();
						}
					}
					// A cast error at this line stops the method. The ref_ blocks below, from
					// ref_profession onward, then keep their earlier references.
					tableref_nomenclature = ((ref_nomenclatureDataTable)(base.Tables["ref_nomenclature"]));
					if ((initTable == true)) {
						if ((tableref_nomenclature != null)) {
							tableref_nomenclature.InitVars();
						}
					}
					tableref_profession = ((ref_professionDataTable)(base.Tables["ref_profession"]));
					if ((initTable == true)) {
						if ((tableref_profession != null)) {
							tableref_profession.InitVars();
						}
					}
					tableref_statutdos = ((ref_statutdosDataTable)(base.Tables["ref_statutdos"]));
					if ((initTable == true)) {
						if ((tableref_statutdos != null)) {
							tableref_statutdos.InitVars();
						}
					}
					tableref_tiers_payant = ((ref_tiers_payantDataTable)(base.Tables["ref_tiers_payant"]));
					if ((initTable == true)) {
						if ((tableref_tiers_payant != null)) {
							tableref_tiers_payant.InitVars();
						}
					}
					tableref_type_collateraux = ((ref_type_collaterauxDataTable)(base.Tables["ref_type_collateraux"]));
					if ((initTable == true)) {
						if ((tableref_type_collateraux != null)) {
							tableref_type_collateraux.InitVars();
						}
					}
					tableref_type_contrat = ((ref_type_contratDataTable)(base.Tables["ref_type_contrat"]));
					if ((initTable == true)) {
						if ((tableref_type_contrat != null)) {
							tableref_type_contrat.InitVars();
						}
					}
					tableref_type_telephone = ((ref_type_telephoneDataTable)(base.Tables["ref_type_telephone"]));
					if ((initTable == true)) {
						if ((tableref_type_telephone != null)) {
							tableref_type_telephone.InitVars();
						}
					}
					// sa_grossesse follows the same rule as every other table: an InitVars call
					// happens only when initTable is true and the lookup found a table.
					tablesa_grossesse = ((sa_grossesseDataTable)(base.Tables["sa_grossesse"]));
					if ((initTable == true)) {
						if ((tablesa_grossesse != null)) {
							tablesa_grossesse.InitVars();
						}
					}
					tablesyn_synthese = ((syn_syntheseDataTable)(base.Tables["syn_synthese"]));
					if ((initTable == true)) {
						if ((tablesyn_synthese != null)) {
							tablesyn_synthese.InitVars();
						}
					}
					tablesig_collateraux = ((sig_collaterauxDataTable)(base.Tables["sig_collateraux"]));
					if ((initTable == true)) {
						if ((tablesig_collateraux != null)) {
							tablesig_collateraux.InitVars();
						}
					}
					tablesig_interface = ((sig_interfaceDataTable)(base.Tables["sig_interface"]));
					if ((initTable == true)) {
						if ((tablesig_interface != null)) {
							tablesig_interface.InitVars();
						}
					}
					// The lookup order has no effect on what each field receives. Only the
					// sequence of InitVars calls follows the order of the blocks.
					tablesig_medecin = ((sig_medecinDataTable)(base.Tables["sig_medecin"]));
					if ((initTable == true)) {
						if ((tablesig_medecin != null)) {
							tablesig_medecin.InitVars();
						}
					}
					tablesyn_sous_synthese = ((syn_sous_syntheseDataTable)(base.Tables["syn_sous_synthese"]));
					if ((initTable == true)) {
						if ((tablesyn_sous_synthese != null)) {
							tablesyn_sous_synthese.InitVars();
						}
					}
					tablethe_thesaurus = ((the_thesaurusDataTable)(base.Tables["the_thesaurus"]));
					if ((initTable == true)) {
						if ((tablethe_thesaurus != null)) {
							tablethe_thesaurus.InitVars();
						}
					}
					tabletrc_interview = ((trc_interviewDataTable)(base.Tables["trc_interview"]));
					if ((initTable == true)) {
						if ((tabletrc_interview != null)) {
							tabletrc_interview.InitVars();
						}
					}
					tabletrc_dossier = ((trc_dossierDataTable)(base.Tables["trc_dossier"]));
					if ((initTable == true)) {
						if ((tabletrc_dossier != null)) {
							tabletrc_dossier.InitVars();
						}
					}
					// With the flag true and ups_archive absent, this block ends with a null field
					// and no call. The next block, for ups_envoi, still runs.
					tableups_archive = ((ups_archiveDataTable)(base.Tables["ups_archive"]));
					if ((initTable == true)) {
						if ((tableups_archive != null)) {
							tableups_archive.InitVars();
						}
					}
					tableups_envoi = ((ups_envoiDataTable)(base.Tables["ups_envoi"]));
					if ((initTable == true)) {
						if ((tableups_envoi != null)) {
							tableups_envoi.InitVars();
						}
					}
					tablewrk_agenda_rdv = ((wrk_agenda_rdvDataTable)(base.Tables["wrk_agenda_rdv"]));
					if ((initTable == true)) {
						if ((tablewrk_agenda_rdv != null)) {
							tablewrk_agenda_rdv.InitVars();
						}
					}
					tablewrk_upscompteur = ((wrk_upscompteurDataTable)(base.Tables["wrk_upscompteur"]));
					if ((initTable == true)) {
						if ((tablewrk_upscompteur != null)) {
							tablewrk_upscompteur.InitVars();
						}
					}
					tablewrk_file_attente = ((wrk_file_attenteDataTable)(base.Tables["wrk_file_attente"]));
					if ((initTable == true)) {
						if ((tablewrk_file_attente != null)) {
							tablewrk_file_attente.InitVars();
						}
					}
					// Example: calling InitVars(false) and then InitVars(true) on the same set
					// assigns tablewrk_import twice. Its InitVars runs only on the second call,
					// provided the table is present.
					tablewrk_import = ((wrk_importDataTable)(base.Tables["wrk_import"]));
					if ((initTable == true)) {
						if ((tablewrk_import != null)) {
							tablewrk_import.InitVars();
						}
					}
					tablewrk_journal = ((wrk_journalDataTable)(base.Tables["wrk_journal"]));
					if ((initTable == true)) {
						if ((tablewrk_journal != null)) {
							tablewrk_journal.InitVars();
						}
					}
					tablewrk_message = ((wrk_messageDataTable)(base.Tables["wrk_message"]));
					if ((initTable == true)) {
						if ((tablewrk_message != null)) {
							tablewrk_message.InitVars();
						}
					}
					tablewrk_site = ((wrk_siteDataTable)(base.Tables["wrk_site"]));
					if ((initTable == true)) {
						if ((tablewrk_site != null)) {
							tablewrk_site.InitVars();
						}
					}
					tablehpr_recherche = ((hpr_rechercheDataTable)(base.Tables["hpr_recherche"]));
					if ((initTable == true)) {
						if ((tablehpr_recherche != null)) {
							tablehpr_recherche.InitVars();
						}
					}
					// The blocks near the end are no different from the earlier ones.
					// ccam_activite_acte is found only by this exact name, and a missing table
					// gives a null field.
					tableccam_activite_acte = ((ccam_activite_acteDataTable)(base.Tables["ccam_activite_acte"]));
					if ((initTable == true)) {
						if ((tableccam_activite_acte != null)) {
							tableccam_activite_acte.InitVars();
						}
					}
					tablefse_executant = ((fse_executantDataTable)(base.Tables["fse_executant"]));
					if ((initTable == true)) {
						if ((tablefse_executant != null)) {
							tablefse_executant.InitVars();
						}
					}
					// If tables are added after an earlier call, a new call picks them up here.
					// For example, ord_ligne_ordonnance added later is bound on the next
					// InitVars(true) and then initialised.
					tableord_ligne_ordonnance = ((ord_ligne_ordonnanceDataTable)(base.Tables["ord_ligne_ordonnance"]));
					if ((initTable == true)) {
						if ((tableord_ligne_ordonnance != null)) {
							tableord_ligne_ordonnance.InitVars();
						}
					}
					tablepar_ordo_moment_prise = ((par_ordo_moment_priseDataTable)(base.Tables["par_ordo_moment_prise"]));
					if ((initTable == true)) {
						if ((tablepar_ordo_moment_prise != null)) {
							tablepar_ordo_moment_prise.InitVars();
						}
					}
					tablepar_ordo_prise = ((par_ordo_priseDataTable)(base.Tables["par_ordo_prise"]));
					if ((initTable == true)) {
						if ((tablepar_ordo_prise != null)) {
							tablepar_ordo_prise.InitVars();
						}
					}
					// A table placed late in the chain has its InitVars called last among the
					// tables found, because the calls follow the order of the blocks.
					tableord_ligne_moment_prise = ((ord_ligne_moment_priseDataTable)(base.Tables["ord_ligne_moment_prise"]));
					if ((initTable == true)) {
						if ((tableord_ligne_moment_prise != null)) {
							tableord_ligne_moment_prise.InitVars();
						}
					}
					// This is the final block. Once it completes without an exception, every field
					// handled by the method refers either to the table of its name in base.Tables
					// or to null.
					tableant_pathologie = ((ant_pathologieDataTable)(base.Tables["ant_pathologie"]));
					if ((initTable == true)) {
						if ((tableant_pathologie != null)) {
							tableant_pathologie.InitVars();
						}
					}
        }
    }
}

#pragma warning restore 1591
