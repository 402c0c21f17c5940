namespace RallaLin.database {
    
    
    // Ce que les fragments du DataSet typé GynDataSet appellent sans l'avoir apporté : écrit comme le générateur
    // (TypedDataSetGenerator), pour les seuls membres appelés. Les tables autres que glb_patient n'ont que
    // le constructeur depuis une DataTable et InitVars, hérités de GynDataTable.
    public partial class GynDataSet : global::System.Data.DataSet {
        
        private acl_dossierDataTable tableacl_dossier;
        private acl_medecinDataTable tableacl_medecin;
        private ant_allergieDataTable tableant_allergie;
        private ant_antecedentDataTable tableant_antecedent;
        private ant_antecedent_patientDataTable tableant_antecedent_patient;
        private ant_classeDataTable tableant_classe;
        private ant_commentaire_patientDataTable tableant_commentaire_patient;
        private ant_tc_antecedent_classeDataTable tableant_tc_antecedent_classe;
        private ant_tc_classe_groupeDataTable tableant_tc_classe_groupe;
        private ant_tc_classe_medecinDataTable tableant_tc_classe_medecin;
        private arc_archiveDataTable tablearc_archive;
        private arc_dataDataTable tablearc_data;
        private ccam_actesDataTable tableccam_actes;
        private ccam_type_noteDataTable tableccam_type_note;
        private ccam_arborescenceDataTable tableccam_arborescence;
        private ccam_associabiliteDataTable tableccam_associabilite;
        private ccam_incompatibiliteDataTable tableccam_incompatibilite;
        private ccam_modificateurDataTable tableccam_modificateur;
        private ccam_modificateur_acteDataTable tableccam_modificateur_acte;
        private ccam_modificateur_coefDataTable tableccam_modificateur_coef;
        private ccam_notesDataTable tableccam_notes;
        private ccam_notes_arborescenceDataTable tableccam_notes_arborescence;
        private ccam_phase_acteDataTable tableccam_phase_acte;
        private ccam_proceduresDataTable tableccam_procedures;
        private con_consultationDataTable tablecon_consultation;
        private con_type_consultationDataTable tablecon_type_consultation;
        private con_scriptDataTable tablecon_script;
        private con_sous_consultationDataTable tablecon_sous_consultation;
        private cor_correspondantDataTable tablecor_correspondant;
        private cou_courrier_genereDataTable tablecou_courrier_genere;
        private cou_modele_courrierDataTable tablecou_modele_courrier;
        private dos_complementDataTable tabledos_complement;
        private dos_lienDataTable tabledos_lien;
        private fse_facture_typeDataTable tablefse_facture_type;
        private ftd_elementDataTable tableftd_element;
        private fti_statut_dossierDataTable tablefti_statut_dossier;
        private ftd_evenementDataTable tableftd_evenement;
        private ftd_flecheDataTable tableftd_fleche;
        private ftd_formulaireDataTable tableftd_formulaire;
        private ftd_grapheDataTable tableftd_graphe;
        private ftd_graphe_extDataTable tableftd_graphe_ext;
        private ftd_groupe_ligneDataTable tableftd_groupe_ligne;
        private ftd_sous_evenementDataTable tableftd_sous_evenement;
        private fti_elementDataTable tablefti_element;
        private fti_evenementDataTable tablefti_evenement;
        private fti_formulaireDataTable tablefti_formulaire;
        private fti_grapheDataTable tablefti_graphe;
        private ged_categorieDataTable tableged_categorie;
        private ged_documentDataTable tableged_document;
        private glb_groupeDataTable tableglb_groupe;
        private glb_patientDataTable tableglb_patient;
        private glb_medecinDataTable tableglb_medecin;
        private hpr_crptinfoDataTable tablehpr_crptinfo;
        private hpr_transportDataTable tablehpr_transport;
        private hpr_param_laboDataTable tablehpr_param_labo;
        private hpr_regleDataTable tablehpr_regle;
        private imp_dossierDataTable tableimp_dossier;
        private opt_hprim_clefDataTable tableopt_hprim_clef;
        private opt_styleDataTable tableopt_style;
        private opt_interfaceDataTable tableopt_interface;
        private opt_param_cdosDataTable tableopt_param_cdos;
        private opt_param_ecranDataTable tableopt_param_ecran;
        private opt_param_medecinDataTable tableopt_param_medecin;
        private opt_raccourciDataTable tableopt_raccourci;
        private ord_ligne_typeDataTable tableord_ligne_type;
        private ord_type_detailDataTable tableord_type_detail;
        private ord_ordo_typeDataTable tableord_ordo_type;
        private ord_ordonnanceDataTable tableord_ordonnance;
        private ord_sous_ordonnanceDataTable tableord_sous_ordonnance;
        private par_agendaDataTable tablepar_agenda;
        private par_profil_sortieDataTable tablepar_profil_sortie;
        private par_agenda_typeDataTable tablepar_agenda_type;
        private par_filtreDataTable tablepar_filtre;
        private par_filtre_detailsDataTable tablepar_filtre_details;
        private par_incidenceDataTable tablepar_incidence;
        private par_liste_colonneDataTable tablepar_liste_colonne;
        private par_liste_groupeDataTable tablepar_liste_groupe;
        private par_liste_patientDataTable tablepar_liste_patient;
        private par_liste_personnelleDataTable tablepar_liste_personnelle;
        private pmsi_acteDataTable tablepmsi_acte;
        private pmsi_patientDataTable tablepmsi_patient;
        private pmsi_cim10DataTable tablepmsi_cim10;
        private pmsi_pageDataTable tablepmsi_page;
        private pmsi_diagnostiqueDataTable tablepmsi_diagnostique;
        private que_classe_questionDataTable tableque_classe_question;
        private que_tc_questionnaire_questionDataTable tableque_tc_questionnaire_question;
        private que_corbeilleDataTable tableque_corbeille;
        private que_derniere_reponseDataTable tableque_derniere_reponse;
        private que_interviewDataTable tableque_interview;
        private que_modaliteDataTable tableque_modalite;
        private que_questionDataTable tableque_question;
        private que_questionnaireDataTable tableque_questionnaire;
        private que_reponse_dateDataTable tableque_reponse_date;
        private que_reponse_ouverteDataTable tableque_reponse_ouverte;
        private que_resumeDataTable tableque_resume;
        private que_resume_genereDataTable tableque_resume_genere;
        private que_styleDataTable tableque_style;
        private que_reponseDataTable tableque_reponse;
        private rct_banqueDataTable tablerct_banque;
        private rct_type_recetteDataTable tablerct_type_recette;
        private rct_cacDataTable tablerct_cac;
        private rct_cle_acteDataTable tablerct_cle_acte;
        private rct_ligne_recetteDataTable tablerct_ligne_recette;
        private rct_mode_reglementDataTable tablerct_mode_reglement;
        private rct_recetteDataTable tablerct_recette;
        private rct_recette_typeDataTable tablerct_recette_type;
        private rct_reglementDataTable tablerct_reglement;
        private rct_ligne_typeDataTable tablerct_ligne_type;
        private ref_allergieDataTable tableref_allergie;
        private ref_villeDataTable tableref_ville;
        private ref_baseDataTable tableref_base;
        private ref_civiliteDataTable tableref_civilite;
        private ref_cor_fonctionDataTable tableref_cor_fonction;
        private ref_imprimanteDataTable tableref_imprimante;
        private ref_nomenclatureDataTable tableref_nomenclature;
        private ref_professionDataTable tableref_profession;
        private ref_statutdosDataTable tableref_statutdos;
        private ref_tiers_payantDataTable tableref_tiers_payant;
        private ref_type_collaterauxDataTable tableref_type_collateraux;
        private ref_type_contratDataTable tableref_type_contrat;
        private ref_type_telephoneDataTable tableref_type_telephone;
        private sa_grossesseDataTable tablesa_grossesse;
        private syn_syntheseDataTable tablesyn_synthese;
        private sig_collaterauxDataTable tablesig_collateraux;
        private sig_interfaceDataTable tablesig_interface;
        private sig_medecinDataTable tablesig_medecin;
        private syn_sous_syntheseDataTable tablesyn_sous_synthese;
        private the_thesaurusDataTable tablethe_thesaurus;
        private trc_interviewDataTable tabletrc_interview;
        private trc_dossierDataTable tabletrc_dossier;
        private ups_archiveDataTable tableups_archive;
        private ups_envoiDataTable tableups_envoi;
        private wrk_agenda_rdvDataTable tablewrk_agenda_rdv;
        private wrk_upscompteurDataTable tablewrk_upscompteur;
        private wrk_file_attenteDataTable tablewrk_file_attente;
        private wrk_importDataTable tablewrk_import;
        private wrk_journalDataTable tablewrk_journal;
        private wrk_messageDataTable tablewrk_message;
        private wrk_siteDataTable tablewrk_site;
        private hpr_rechercheDataTable tablehpr_recherche;
        private ccam_activite_acteDataTable tableccam_activite_acte;
        private fse_executantDataTable tablefse_executant;
        private ord_ligne_ordonnanceDataTable tableord_ligne_ordonnance;
        private par_ordo_moment_priseDataTable tablepar_ordo_moment_prise;
        private par_ordo_priseDataTable tablepar_ordo_prise;
        private ord_ligne_moment_priseDataTable tableord_ligne_moment_prise;
        private ant_pathologieDataTable tableant_pathologie;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public GynDataSet() {
            // BeginInit and EndInit bracket the setup, so the table added by InitClass is
            // finalized only when EndInit runs.
            this.BeginInit();
            this.InitClass();
            // One handler serves both the table collection and the relation collection. It is
            // hooked only after InitClass, so only changes made later reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema goes into a memory buffer and is read back, so this returns a fresh
            // XmlSchema object rather than one tied to this instance.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 and leave out the encoding
            // declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end. Without this rewind the reader
            // starts at the end and finds no schema to read.
            stream.Position = 0;
            // A null validation handler means a malformed schema throws here instead of being
            // reported through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            // This delegates to the overload taking a bool, always passing true.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            // DataSetName is the root element name when the set is written as XML.
            this.DataSetName = "GynDataSet";
            this.Prefix = "";
            // GetTypedDataSetSchema and the glb_patient table schema both read this namespace back
            // through ds.Namespace. Changing it changes the fixed attribute value in the published
            // table schema.
            this.Namespace = "http://tempuri.org/GynDataSet.xsd";
            // With constraints enforced, a row that breaks a unique or foreign-key constraint
            // throws when it is added or changed. It is not accepted silently.
            this.EnforceConstraints = true;
            // The schema travels with the data when the set is serialized, so the receiving side
            // can rebuild the table structure.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Only glb_patient is created and added here. This method assigns none of the other
            // table fields.
            this.tableglb_patient = new glb_patientDataTable();
            base.Tables.Add(this.tableglb_patient);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals re-run InitVars. Additions and refreshes leave the cached table and
            // column references as they are.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // Every call builds a complete new GynDataSet just to get its schema. It is never
            // reused between calls.
            GynDataSet ds = new GynDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The data set's full schema goes into the caller's set, so the type returned below
            // can refer to it.
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard accepts only elements in the data set's namespace.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// This handler type is shared by the four row events declared on glb_patientDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void glb_patientRowChangeEventHandler(object sender, glb_patientRowChangeEvent e);
        
        /// <summary>
        ///Base commune des tables typées : le constructeur depuis une DataTable (qui peut n'être dans aucun DataSet) et InitVars, tels que les écrit le générateur, et CreateInstance.
        ///</summary>
        public class GynDataTable : global::System.Data.DataTable {
            /// <summary>
            /// The table must not be null, because CopierTable reads table.TableName before
            /// anything else.
            /// </summary>
            internal GynDataTable(global::System.Data.DataTable table) {
                CopierTable(this, table);
            }
            
            /// <summary>
            /// Only table-level settings are copied. No columns, rows, constraints or relations are
            /// copied, so the target starts with an empty column set.
            /// </summary>
            internal static void CopierTable(global::System.Data.DataTable cible, global::System.Data.DataTable table) {
                // The name is always copied, so a table created from another one carries the same
                // TableName.
                cible.TableName = table.TableName;
                // CaseSensitive is copied only when it can't be inherited, meaning the source
                // belongs to no DataSet or differs from its DataSet. When the value matches, the
                // new table keeps the default and takes the value of whichever DataSet it joins
                // later.
                if (((table.DataSet == null) || (table.CaseSensitive != table.DataSet.CaseSensitive))) {
                    cible.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString name, not by reference. For example, two
                // distinct CultureInfo instances for "fr-FR" count as equal, so nothing is copied.
                if (((table.DataSet == null) || (table.Locale.ToString() != table.DataSet.Locale.ToString()))) {
                    cible.Locale = table.Locale;
                }
                // This follows the same rule as CaseSensitive and Locale. A namespace equal to the
                // DataSet's is left to be inherited when the table joins a DataSet.
                if (((table.DataSet == null) || (table.Namespace != table.DataSet.Namespace))) {
                    cible.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity have no DataSet-level counterpart, so they are always
                // copied.
                cible.Prefix = table.Prefix;
                cible.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// These tables declare no column fields, so there is nothing to bind. The body stays
            /// empty.
            /// </summary>
            internal void InitVars() {
            }
            
            // Clone, Copy et GetChanges créent une table du même type, ici depuis celle-ci
            protected override global::System.Data.DataTable CreateInstance() {
                // This asks only for non-public instance constructors taking one DataTable, so
                // every derived table must keep such a constructor. A public one would not be
                // found. For example, Clone on an acl_dossierDataTable returns a new
                // acl_dossierDataTable created from this one, with the same name, case rule,
                // locale and namespace.
                return ((global::System.Data.DataTable)(global::System.Activator.CreateInstance(this.GetType(), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, new object[] { this }, null)));
            }
        }
        
        /// <summary>
        /// Each of these tables has only the constructor from an existing DataTable. It has no
        /// parameterless constructor, so it can't be created empty. It is also the constructor that
        /// CreateInstance finds through reflection.
        /// </summary>
        public class acl_dossierDataTable : GynDataTable { internal acl_dossierDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class acl_medecinDataTable : GynDataTable { internal acl_medecinDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_allergieDataTable : GynDataTable { internal ant_allergieDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_antecedentDataTable : GynDataTable { internal ant_antecedentDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_antecedent_patientDataTable : GynDataTable { internal ant_antecedent_patientDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_classeDataTable : GynDataTable { internal ant_classeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_commentaire_patientDataTable : GynDataTable { internal ant_commentaire_patientDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_tc_antecedent_classeDataTable : GynDataTable { internal ant_tc_antecedent_classeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_tc_classe_groupeDataTable : GynDataTable { internal ant_tc_classe_groupeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_tc_classe_medecinDataTable : GynDataTable { internal ant_tc_classe_medecinDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class arc_archiveDataTable : GynDataTable { internal arc_archiveDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class arc_dataDataTable : GynDataTable { internal arc_dataDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_actesDataTable : GynDataTable { internal ccam_actesDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_type_noteDataTable : GynDataTable { internal ccam_type_noteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_arborescenceDataTable : GynDataTable { internal ccam_arborescenceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_associabiliteDataTable : GynDataTable { internal ccam_associabiliteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_incompatibiliteDataTable : GynDataTable { internal ccam_incompatibiliteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_modificateurDataTable : GynDataTable { internal ccam_modificateurDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_modificateur_acteDataTable : GynDataTable { internal ccam_modificateur_acteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_modificateur_coefDataTable : GynDataTable { internal ccam_modificateur_coefDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_notesDataTable : GynDataTable { internal ccam_notesDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_notes_arborescenceDataTable : GynDataTable { internal ccam_notes_arborescenceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_phase_acteDataTable : GynDataTable { internal ccam_phase_acteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_proceduresDataTable : GynDataTable { internal ccam_proceduresDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class con_consultationDataTable : GynDataTable { internal con_consultationDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class con_type_consultationDataTable : GynDataTable { internal con_type_consultationDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class con_scriptDataTable : GynDataTable { internal con_scriptDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class con_sous_consultationDataTable : GynDataTable { internal con_sous_consultationDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class cor_correspondantDataTable : GynDataTable { internal cor_correspondantDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class cou_courrier_genereDataTable : GynDataTable { internal cou_courrier_genereDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class cou_modele_courrierDataTable : GynDataTable { internal cou_modele_courrierDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class dos_complementDataTable : GynDataTable { internal dos_complementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class dos_lienDataTable : GynDataTable { internal dos_lienDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fse_facture_typeDataTable : GynDataTable { internal fse_facture_typeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_elementDataTable : GynDataTable { internal ftd_elementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fti_statut_dossierDataTable : GynDataTable { internal fti_statut_dossierDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_evenementDataTable : GynDataTable { internal ftd_evenementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_flecheDataTable : GynDataTable { internal ftd_flecheDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_formulaireDataTable : GynDataTable { internal ftd_formulaireDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_grapheDataTable : GynDataTable { internal ftd_grapheDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_graphe_extDataTable : GynDataTable { internal ftd_graphe_extDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_groupe_ligneDataTable : GynDataTable { internal ftd_groupe_ligneDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ftd_sous_evenementDataTable : GynDataTable { internal ftd_sous_evenementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fti_elementDataTable : GynDataTable { internal fti_elementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fti_evenementDataTable : GynDataTable { internal fti_evenementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fti_formulaireDataTable : GynDataTable { internal fti_formulaireDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fti_grapheDataTable : GynDataTable { internal fti_grapheDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ged_categorieDataTable : GynDataTable { internal ged_categorieDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ged_documentDataTable : GynDataTable { internal ged_documentDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class glb_groupeDataTable : GynDataTable { internal glb_groupeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class glb_medecinDataTable : GynDataTable { internal glb_medecinDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class hpr_crptinfoDataTable : GynDataTable { internal hpr_crptinfoDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class hpr_transportDataTable : GynDataTable { internal hpr_transportDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class hpr_param_laboDataTable : GynDataTable { internal hpr_param_laboDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class hpr_regleDataTable : GynDataTable { internal hpr_regleDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class imp_dossierDataTable : GynDataTable { internal imp_dossierDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_hprim_clefDataTable : GynDataTable { internal opt_hprim_clefDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_styleDataTable : GynDataTable { internal opt_styleDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_interfaceDataTable : GynDataTable { internal opt_interfaceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_param_cdosDataTable : GynDataTable { internal opt_param_cdosDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_param_ecranDataTable : GynDataTable { internal opt_param_ecranDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_param_medecinDataTable : GynDataTable { internal opt_param_medecinDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class opt_raccourciDataTable : GynDataTable { internal opt_raccourciDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_ligne_typeDataTable : GynDataTable { internal ord_ligne_typeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_type_detailDataTable : GynDataTable { internal ord_type_detailDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_ordo_typeDataTable : GynDataTable { internal ord_ordo_typeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_ordonnanceDataTable : GynDataTable { internal ord_ordonnanceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_sous_ordonnanceDataTable : GynDataTable { internal ord_sous_ordonnanceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_agendaDataTable : GynDataTable { internal par_agendaDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_profil_sortieDataTable : GynDataTable { internal par_profil_sortieDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_agenda_typeDataTable : GynDataTable { internal par_agenda_typeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_filtreDataTable : GynDataTable { internal par_filtreDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_filtre_detailsDataTable : GynDataTable { internal par_filtre_detailsDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_incidenceDataTable : GynDataTable { internal par_incidenceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_liste_colonneDataTable : GynDataTable { internal par_liste_colonneDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_liste_groupeDataTable : GynDataTable { internal par_liste_groupeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_liste_patientDataTable : GynDataTable { internal par_liste_patientDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_liste_personnelleDataTable : GynDataTable { internal par_liste_personnelleDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class pmsi_acteDataTable : GynDataTable { internal pmsi_acteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class pmsi_patientDataTable : GynDataTable { internal pmsi_patientDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class pmsi_cim10DataTable : GynDataTable { internal pmsi_cim10DataTable(global::System.Data.DataTable table) : base(table) { } }
        public class pmsi_pageDataTable : GynDataTable { internal pmsi_pageDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class pmsi_diagnostiqueDataTable : GynDataTable { internal pmsi_diagnostiqueDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_classe_questionDataTable : GynDataTable { internal que_classe_questionDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_tc_questionnaire_questionDataTable : GynDataTable { internal que_tc_questionnaire_questionDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_corbeilleDataTable : GynDataTable { internal que_corbeilleDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_derniere_reponseDataTable : GynDataTable { internal que_derniere_reponseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_interviewDataTable : GynDataTable { internal que_interviewDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_modaliteDataTable : GynDataTable { internal que_modaliteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_questionDataTable : GynDataTable { internal que_questionDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_questionnaireDataTable : GynDataTable { internal que_questionnaireDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_reponse_dateDataTable : GynDataTable { internal que_reponse_dateDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_reponse_ouverteDataTable : GynDataTable { internal que_reponse_ouverteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_resumeDataTable : GynDataTable { internal que_resumeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_resume_genereDataTable : GynDataTable { internal que_resume_genereDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_styleDataTable : GynDataTable { internal que_styleDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class que_reponseDataTable : GynDataTable { internal que_reponseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_banqueDataTable : GynDataTable { internal rct_banqueDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_type_recetteDataTable : GynDataTable { internal rct_type_recetteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_cacDataTable : GynDataTable { internal rct_cacDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_cle_acteDataTable : GynDataTable { internal rct_cle_acteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_ligne_recetteDataTable : GynDataTable { internal rct_ligne_recetteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_mode_reglementDataTable : GynDataTable { internal rct_mode_reglementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_recetteDataTable : GynDataTable { internal rct_recetteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_recette_typeDataTable : GynDataTable { internal rct_recette_typeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_reglementDataTable : GynDataTable { internal rct_reglementDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class rct_ligne_typeDataTable : GynDataTable { internal rct_ligne_typeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_allergieDataTable : GynDataTable { internal ref_allergieDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_villeDataTable : GynDataTable { internal ref_villeDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_baseDataTable : GynDataTable { internal ref_baseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_civiliteDataTable : GynDataTable { internal ref_civiliteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_cor_fonctionDataTable : GynDataTable { internal ref_cor_fonctionDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_imprimanteDataTable : GynDataTable { internal ref_imprimanteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_nomenclatureDataTable : GynDataTable { internal ref_nomenclatureDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_professionDataTable : GynDataTable { internal ref_professionDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_statutdosDataTable : GynDataTable { internal ref_statutdosDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_tiers_payantDataTable : GynDataTable { internal ref_tiers_payantDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_type_collaterauxDataTable : GynDataTable { internal ref_type_collaterauxDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_type_contratDataTable : GynDataTable { internal ref_type_contratDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ref_type_telephoneDataTable : GynDataTable { internal ref_type_telephoneDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class sa_grossesseDataTable : GynDataTable { internal sa_grossesseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class syn_syntheseDataTable : GynDataTable { internal syn_syntheseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class sig_collaterauxDataTable : GynDataTable { internal sig_collaterauxDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class sig_interfaceDataTable : GynDataTable { internal sig_interfaceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class sig_medecinDataTable : GynDataTable { internal sig_medecinDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class syn_sous_syntheseDataTable : GynDataTable { internal syn_sous_syntheseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class the_thesaurusDataTable : GynDataTable { internal the_thesaurusDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class trc_interviewDataTable : GynDataTable { internal trc_interviewDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class trc_dossierDataTable : GynDataTable { internal trc_dossierDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ups_archiveDataTable : GynDataTable { internal ups_archiveDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ups_envoiDataTable : GynDataTable { internal ups_envoiDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_agenda_rdvDataTable : GynDataTable { internal wrk_agenda_rdvDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_upscompteurDataTable : GynDataTable { internal wrk_upscompteurDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_file_attenteDataTable : GynDataTable { internal wrk_file_attenteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_importDataTable : GynDataTable { internal wrk_importDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_journalDataTable : GynDataTable { internal wrk_journalDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_messageDataTable : GynDataTable { internal wrk_messageDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class wrk_siteDataTable : GynDataTable { internal wrk_siteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class hpr_rechercheDataTable : GynDataTable { internal hpr_rechercheDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ccam_activite_acteDataTable : GynDataTable { internal ccam_activite_acteDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class fse_executantDataTable : GynDataTable { internal fse_executantDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_ligne_ordonnanceDataTable : GynDataTable { internal ord_ligne_ordonnanceDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_ordo_moment_priseDataTable : GynDataTable { internal par_ordo_moment_priseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class par_ordo_priseDataTable : GynDataTable { internal par_ordo_priseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ord_ligne_moment_priseDataTable : GynDataTable { internal ord_ligne_moment_priseDataTable(global::System.Data.DataTable table) : base(table) { } }
        public class ant_pathologieDataTable : GynDataTable { internal ant_pathologieDataTable(global::System.Data.DataTable table) : base(table) { } }
        
        public partial class glb_patientDataTable {
            
            private global::System.Data.DataColumn columncode_patient;
            private global::System.Data.DataColumn columnnom;
            private global::System.Data.DataColumn columnprenom;
            private global::System.Data.DataColumn columndate_naissance;
            private global::System.Data.DataColumn columncode_medecin;
            private global::System.Data.DataColumn columnnumero_dossier;
            private global::System.Data.DataColumn columnlocked;
            private global::System.Data.DataColumn columncode_civilite;
            private global::System.Data.DataColumn columncode_sexe;
            private global::System.Data.DataColumn columnnom_naissance;
            private global::System.Data.DataColumn columnlieu_naissance;
            private global::System.Data.DataColumn columndepartement_naissance;
            private global::System.Data.DataColumn columnadresse;
            private global::System.Data.DataColumn columncode_postal;
            private global::System.Data.DataColumn columnville;
            private global::System.Data.DataColumn columntelephone1;
            private global::System.Data.DataColumn columntype_tel1;
            private global::System.Data.DataColumn columntelephone2;
            private global::System.Data.DataColumn columntype_tel2;
            private global::System.Data.DataColumn columntelephone3;
            private global::System.Data.DataColumn columntype_tel3;
            private global::System.Data.DataColumn columntelephone4;
            private global::System.Data.DataColumn columntype_tel4;
            private global::System.Data.DataColumn columne_mail;
            private global::System.Data.DataColumn columncode_profession;
            private global::System.Data.DataColumn columnmemo_patient;
            private global::System.Data.DataColumn columnnom_conjoint;
            private global::System.Data.DataColumn columnprenom_conjoint;
            private global::System.Data.DataColumn columndate_naissance_conjoint;
            private global::System.Data.DataColumn columncode_profession_conjoint;
            private global::System.Data.DataColumn columntelephone1_conjoint;
            private global::System.Data.DataColumn columntype_tel1_conjoint;
            private global::System.Data.DataColumn columntelephone2_conjoint;
            private global::System.Data.DataColumn columntype_tel2_conjoint;
            private global::System.Data.DataColumn columntelephone3_conjoint;
            private global::System.Data.DataColumn columntype_tel3_conjoint;
            private global::System.Data.DataColumn columntelephone4_conjoint;
            private global::System.Data.DataColumn columntype_tel4_conjoint;
            private global::System.Data.DataColumn columne_mail_conjoint;
            private global::System.Data.DataColumn columnmemo_conjoint;
            private global::System.Data.DataColumn columnnumero_securite_sociale;
            private global::System.Data.DataColumn columnmemo_secu;
            private global::System.Data.DataColumn columncode_tiers_payant;
            private global::System.Data.DataColumn columncode_type_contrat;
            private global::System.Data.DataColumn columnaes;
            private global::System.Data.DataColumn columnmemo_aes;
            private global::System.Data.DataColumn columnnom_assure;
            private global::System.Data.DataColumn columnprenom_assure;
            private global::System.Data.DataColumn columndn_assure;
            private global::System.Data.DataColumn columnbloc_note;
            private global::System.Data.DataColumn columnchamp0;
            private global::System.Data.DataColumn columnchamp1;
            private global::System.Data.DataColumn columnchamp2;
            private global::System.Data.DataColumn columnchamp3;
            private global::System.Data.DataColumn columnchamp4;
            private global::System.Data.DataColumn columnchamp5;
            private global::System.Data.DataColumn columnchamp6;
            private global::System.Data.DataColumn columnchamp7;
            private global::System.Data.DataColumn columnchamp8;
            private global::System.Data.DataColumn columnchamp9;
            private global::System.Data.DataColumn columncode_correspondant1;
            private global::System.Data.DataColumn columncode_correspondant2;
            private global::System.Data.DataColumn columncode_correspondant3;
            private global::System.Data.DataColumn columncode_correspondant4;
            private global::System.Data.DataColumn columncode_correspondant5;
            private global::System.Data.DataColumn columncode_correspondant6;
            private global::System.Data.DataColumn columncode_etablissement;
            private global::System.Data.DataColumn columnconnu_depuis;
            private global::System.Data.DataColumn columndeleted;
            private global::System.Data.DataColumn columnest_hospitalise;
            private global::System.Data.DataColumn columnimport_status;
            private global::System.Data.DataColumn columniup;
            private global::System.Data.DataColumn columnlock_by;
            private global::System.Data.DataColumn columnlock_from;
            private global::System.Data.DataColumn columndernier_acces;
            private global::System.Data.DataColumn columnlibelle_profession;
            private global::System.Data.DataColumn columnlibelle_profession_cj;
            private global::System.Data.DataColumn columnisp;
            private global::System.Data.DataColumn columnchamp10;
            private global::System.Data.DataColumn columnchamp11;
            private global::System.Data.DataColumn columnchamp12;
            private global::System.Data.DataColumn columnchamp13;
            private global::System.Data.DataColumn columnchamp14;
            private global::System.Data.DataColumn columncode_statut;
            private global::System.Data.DataColumn columndate_sortiep;
            private global::System.Data.DataColumn columncode_acces;
            private global::System.Data.DataColumn columncode_attache;
            private global::System.Data.DataColumn columncode_base;
            private global::System.Data.DataColumn columnadresse_conjoint;
            private global::System.Data.DataColumn columncp_conjoint;
            private global::System.Data.DataColumn columnville_conjoint;
            private global::System.Data.DataColumn columnsv_tp;
            private global::System.Data.DataColumn columnsv_empreinte;
            private global::System.Data.DataColumn columnsv_noamc;
            private global::System.Data.DataColumn columnsv_adherent;
            private global::System.Data.DataColumn columnsv_amc_dtdebut;
            private global::System.Data.DataColumn columnsv_amc_dtfin;
            private global::System.Data.DataColumn columndate_naissance_lunaire;
            private global::System.Data.DataColumn columnsv_rang;
            private global::System.Data.DataColumn columndernier_medecin;
            private global::System.Data.DataColumn columnsv_nom;
            private global::System.Data.DataColumn columnsv_prenom;
            private global::System.Data.DataColumn columnsv_qualite;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public glb_patientDataTable() {
                // The name is set before BeginInit, so it is already in place while InitClass
                // builds the table.
                this.TableName = "glb_patient";
                this.BeginInit();
                // The columns are built between BeginInit and EndInit, so they are finalized
                // together when EndInit runs.
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal glb_patientDataTable(global::System.Data.DataTable table) {
                // This only copies table-level settings. No columns are created and InitVars is
                // not called here, so every column field stays null until InitVars runs.
                GynDataTable.CopierTable(this, table);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event glb_patientRowChangeEventHandler glb_patientRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event glb_patientRowChangeEventHandler glb_patientRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event glb_patientRowChangeEventHandler glb_patientRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event glb_patientRowChangeEventHandler glb_patientRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Columns are looked up by name. Looking up a name that has no column returns
                // null, so a missing column leaves its field null instead of throwing.
                this.columncode_patient = base.Columns["code_patient"];
                this.columnnom = base.Columns["nom"];
                this.columnprenom = base.Columns["prenom"];
                this.columndate_naissance = base.Columns["date_naissance"];
                this.columncode_medecin = base.Columns["code_medecin"];
                this.columnnumero_dossier = base.Columns["numero_dossier"];
                this.columnlocked = base.Columns["locked"];
                this.columncode_civilite = base.Columns["code_civilite"];
                this.columncode_sexe = base.Columns["code_sexe"];
                this.columnnom_naissance = base.Columns["nom_naissance"];
                this.columnlieu_naissance = base.Columns["lieu_naissance"];
                this.columndepartement_naissance = base.Columns["departement_naissance"];
                this.columnadresse = base.Columns["adresse"];
                this.columncode_postal = base.Columns["code_postal"];
                this.columnville = base.Columns["ville"];
                this.columntelephone1 = base.Columns["telephone1"];
                this.columntype_tel1 = base.Columns["type_tel1"];
                this.columntelephone2 = base.Columns["telephone2"];
                this.columntype_tel2 = base.Columns["type_tel2"];
                this.columntelephone3 = base.Columns["telephone3"];
                this.columntype_tel3 = base.Columns["type_tel3"];
                this.columntelephone4 = base.Columns["telephone4"];
                this.columntype_tel4 = base.Columns["type_tel4"];
                this.columne_mail = base.Columns["e_mail"];
                this.columncode_profession = base.Columns["code_profession"];
                this.columnmemo_patient = base.Columns["memo_patient"];
                this.columnnom_conjoint = base.Columns["nom_conjoint"];
                this.columnprenom_conjoint = base.Columns["prenom_conjoint"];
                this.columndate_naissance_conjoint = base.Columns["date_naissance_conjoint"];
                this.columncode_profession_conjoint = base.Columns["code_profession_conjoint"];
                this.columntelephone1_conjoint = base.Columns["telephone1_conjoint"];
                this.columntype_tel1_conjoint = base.Columns["type_tel1_conjoint"];
                this.columntelephone2_conjoint = base.Columns["telephone2_conjoint"];
                this.columntype_tel2_conjoint = base.Columns["type_tel2_conjoint"];
                this.columntelephone3_conjoint = base.Columns["telephone3_conjoint"];
                this.columntype_tel3_conjoint = base.Columns["type_tel3_conjoint"];
                this.columntelephone4_conjoint = base.Columns["telephone4_conjoint"];
                this.columntype_tel4_conjoint = base.Columns["type_tel4_conjoint"];
                this.columne_mail_conjoint = base.Columns["e_mail_conjoint"];
                this.columnmemo_conjoint = base.Columns["memo_conjoint"];
                this.columnnumero_securite_sociale = base.Columns["numero_securite_sociale"];
                this.columnmemo_secu = base.Columns["memo_secu"];
                this.columncode_tiers_payant = base.Columns["code_tiers_payant"];
                this.columncode_type_contrat = base.Columns["code_type_contrat"];
                this.columnaes = base.Columns["aes"];
                this.columnmemo_aes = base.Columns["memo_aes"];
                this.columnnom_assure = base.Columns["nom_assure"];
                this.columnprenom_assure = base.Columns["prenom_assure"];
                this.columndn_assure = base.Columns["dn_assure"];
                this.columnbloc_note = base.Columns["bloc_note"];
                this.columnchamp0 = base.Columns["champ0"];
                this.columnchamp1 = base.Columns["champ1"];
                this.columnchamp2 = base.Columns["champ2"];
                this.columnchamp3 = base.Columns["champ3"];
                this.columnchamp4 = base.Columns["champ4"];
                this.columnchamp5 = base.Columns["champ5"];
                this.columnchamp6 = base.Columns["champ6"];
                this.columnchamp7 = base.Columns["champ7"];
                this.columnchamp8 = base.Columns["champ8"];
                this.columnchamp9 = base.Columns["champ9"];
                this.columncode_correspondant1 = base.Columns["code_correspondant1"];
                this.columncode_correspondant2 = base.Columns["code_correspondant2"];
                this.columncode_correspondant3 = base.Columns["code_correspondant3"];
                this.columncode_correspondant4 = base.Columns["code_correspondant4"];
                this.columncode_correspondant5 = base.Columns["code_correspondant5"];
                this.columncode_correspondant6 = base.Columns["code_correspondant6"];
                this.columncode_etablissement = base.Columns["code_etablissement"];
                this.columnconnu_depuis = base.Columns["connu_depuis"];
                // The table is read by column name, so renaming a column in the schema leaves its
                // field null until this string is changed to match.
                this.columndeleted = base.Columns["deleted"];
                this.columnest_hospitalise = base.Columns["est_hospitalise"];
                this.columnimport_status = base.Columns["import_status"];
                this.columniup = base.Columns["iup"];
                this.columnlock_by = base.Columns["lock_by"];
                this.columnlock_from = base.Columns["lock_from"];
                this.columndernier_acces = base.Columns["dernier_acces"];
                this.columnlibelle_profession = base.Columns["libelle_profession"];
                this.columnlibelle_profession_cj = base.Columns["libelle_profession_cj"];
                this.columnisp = base.Columns["isp"];
                this.columnchamp10 = base.Columns["champ10"];
                this.columnchamp11 = base.Columns["champ11"];
                this.columnchamp12 = base.Columns["champ12"];
                this.columnchamp13 = base.Columns["champ13"];
                this.columnchamp14 = base.Columns["champ14"];
                this.columncode_statut = base.Columns["code_statut"];
                this.columndate_sortiep = base.Columns["date_sortiep"];
                this.columncode_acces = base.Columns["code_acces"];
                this.columncode_attache = base.Columns["code_attache"];
                this.columncode_base = base.Columns["code_base"];
                this.columnadresse_conjoint = base.Columns["adresse_conjoint"];
                this.columncp_conjoint = base.Columns["cp_conjoint"];
                this.columnville_conjoint = base.Columns["ville_conjoint"];
                this.columnsv_tp = base.Columns["sv_tp"];
                this.columnsv_empreinte = base.Columns["sv_empreinte"];
                this.columnsv_noamc = base.Columns["sv_noamc"];
                this.columnsv_adherent = base.Columns["sv_adherent"];
                this.columnsv_amc_dtdebut = base.Columns["sv_amc_dtdebut"];
                this.columnsv_amc_dtfin = base.Columns["sv_amc_dtfin"];
                this.columndate_naissance_lunaire = base.Columns["date_naissance_lunaire"];
                this.columnsv_rang = base.Columns["sv_rang"];
                this.columndernier_medecin = base.Columns["dernier_medecin"];
                this.columnsv_nom = base.Columns["sv_nom"];
                this.columnsv_prenom = base.Columns["sv_prenom"];
                this.columnsv_qualite = base.Columns["sv_qualite"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // This builds the complex type advertised for this table when it is exposed
                // through an XML schema.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new GynDataSet is built on every call, only to add its schema to xs.
                GynDataSet ds = new GynDataSet();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard is optional and repeatable and allows inline XML Schema
                // elements. Lax processing validates them only when a matching schema is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue stands for an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard is in the diffgram namespace and must occur at least once,
                // since MinOccurs is 1 here. The table's content is therefore expected as a
                // diffgram.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value ties the table's type to the data set's namespace. It always
                // matches whatever InitClass set on GynDataSet.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed type name must match the class name glb_patientDataTable. Renaming the
                // class without changing this string makes them differ.
                attribute2.FixedValue = "glb_patientDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class glb_patientRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal glb_patientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class glb_patientRowChangeEvent : global::System.EventArgs {
            
            private glb_patientRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public glb_patientRowChangeEvent(glb_patientRow row, global::System.Data.DataRowAction action) {
                // Row and action are stored as given, with no check. A null row is returned
                // unchanged by Row.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public glb_patientRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class (seul son nom est appelé, par le délégué wrk_upscompteurRowChangeEventHandler)
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class wrk_upscompteurRowChangeEvent : global::System.EventArgs {
        }
    }
}
