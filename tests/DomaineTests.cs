using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    // Requêtes métier (PATIENT, ATCD, ORDO, MEDECIN, GynHelper) sur des bases remplies par les classes d'enregistrement.
    // GynData.cnx est partagée : ces tests ne tournent pas en parallèle des autres classes de la même collection.
    [Collection("GynData.cnx")]
    public class DomaineTests
    {
        // enregistre par saveToDB à travers la connexion partagée GynData.cnx et renvoie la clé
        static int Ajouter(Connexion cnx, GynData enr)
        {
            // saveToDB writes through the static GynData.cnx, so it is set before every save; pkid
            // holds the key afterwards.
            GynData.cnx = cnx;
            enr.saveToDB(null);
            return enr.pkid;
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void PatientbyId_rend_ce_patient_seul(string type)
        {
            Connexion cnx = Serveurs.NouvelleBase(type, "gyn_dom_patient", true);
            int anne = Ajouter(cnx, new GLB_PATIENT { nom = "DUPONT", prenom = "Anne", date_naissance = new DateTime(1980, 5, 17), code_sexe = 2, ville = "Paris" });
            // A second patient shows that the lookup by key filters.
            Ajouter(cnx, new GLB_PATIENT { nom = "MARTIN", prenom = "Paul", code_sexe = 1 });

            GLB_PATIENT p = Assert.Single(GLB_PATIENT.PATIENT.PatientbyId(cnx, anne));
            Assert.Equal(new object[] { anne, "DUPONT", "Anne", new DateTime(1980, 5, 17), 2, "Paris" }, new object[] { p.code_patient, p.nom, p.prenom, p.date_naissance, p.code_sexe, p.ville });
            // An unknown key gives an empty list, not null.
            Assert.Empty(GLB_PATIENT.PATIENT.PatientbyId(cnx, anne + 100));
            cnx.Close();
        }

        [Fact]
        public void ageEnTexte_en_mois_jusqu_a_trois_ans_puis_en_ans_et_mois()
        {
            Func<int, string> age = jours => new GLB_PATIENT { date_naissance = DateTime.Now.AddDays(-jours) }.ageEnTexte;
            // 400 days is 13 months.
            Assert.Equal("13 mois", age(400));
            // The switch falls between 1095 days, still shown as 36 months, and 1096, shown in
            // years.
            Assert.Equal("36 mois", age(1095));
            Assert.Equal("3 ans", age(1096));
            Assert.Equal("40 ans", age(40 * 365 + 30));
            Assert.Equal("40 ans et 3 mois", age(40 * 365 + 95));
        }

        [Fact]
        public void toRTF_nom_en_gras_puis_sexe_naissance_adresse_et_autre_reference()
        {
            DateTime dn = DateTime.Now.AddDays(-400);
            RichTextBox rtf = new RichTextBox();
            new GLB_PATIENT { nom = "DUPONT", prenom = "Anne", code_sexe = 2, nom_naissance = "DURAND", date_naissance = dn,
                adresse = "3 rue Haute", code_postal = "75001", ville = "Paris", numero_dossier = "A12" }.toRTF(rtf);
            // The birth name shows only when it differs from the name, and "née" follows sex code
            // 2. Each address field gives its own line.
            Assert.Equal("DUPONT Anne (sexe feminin)\nnée DURAND le " + dn.ToString("dd/MM/yyyy") + " (13 mois)\n3 rue Haute\n75001 Paris\n*** autre référence A12 ***\n",
                rtf.Text.Replace("\r\n", "\n"));
            // Only the name is bold; "DUPONT" is the first six characters.
            rtf.Select(0, 6);
            Assert.True(rtf.SelectionFont.Bold);
            rtf.Select(rtf.Text.IndexOf("née"), 3);
            Assert.False(rtf.SelectionFont.Bold);

            rtf = new RichTextBox();
            new GLB_PATIENT { nom = "MARTIN", prenom = "Paul", code_sexe = 1, nom_naissance = "MARTIN", date_naissance = dn }.toRTF(rtf);
            // With the same name at birth, no birth name appears. Code 1 gives "né", and empty
            // address fields give no line.
            Assert.Equal("MARTIN Paul (sexe masculin)\nné le " + dn.ToString("dd/MM/yyyy") + " (13 mois)\n", rtf.Text.Replace("\r\n", "\n"));
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void ATCD_antecedents_allergies_items_et_categories(string type)
        {
            Connexion cnx = Serveurs.NouvelleBase(type, "gyn_dom_atcd", true);
            int[] atcd = { Ajouter(cnx, new ANT_COMMENTAIRE_PATIENT { code_patient = 1, donnees = "appendicectomie" }),
                Ajouter(cnx, new ANT_COMMENTAIRE_PATIENT { code_patient = 2, donnees = "autre" }),
                Ajouter(cnx, new ANT_COMMENTAIRE_PATIENT { code_patient = 1, donnees = "césarienne" }) };
            int[] allergie = { Ajouter(cnx, new ANT_ALLERGIE { code_patient = 1, libelle = "pénicilline" }),
                Ajouter(cnx, new ANT_ALLERGIE { code_patient = 2, libelle = "autre" }),
                Ajouter(cnx, new ANT_ALLERGIE { code_patient = 1, libelle = "latex" }) };
            List<ANT_COMMENTAIRE_PATIENT> atcds = ATCD.atcdForPatient(cnx, 1);
            // Only patient 1's rows come back. They are sorted because the query order is not part
            // of the check.
            Assert.Equal(new[] { atcd[0], atcd[2] }, atcds.Select(a => a.code_commentaire_patient).OrderBy(c => c));
            Assert.Equal("césarienne", atcds.Single(a => a.code_commentaire_patient == atcd[2]).donnees);
            Assert.Equal(new[] { allergie[0], allergie[2] }, ATCD.allergieForPatient(cnx, 1).Select(a => a.code_allergie).OrderBy(c => c));
            Assert.Empty(ATCD.atcdForPatient(cnx, 3));
            Assert.Empty(ATCD.allergieForPatient(cnx, 3));

            // codes_medecins : liste ",3,7," ; le médecin 3 n'est pas le médecin 30
            int medicaux = Ajouter(cnx, new ANT_CATEGORIE { libelle = "Médicaux", codes_medecins = ",3,7," });
            int chirurgicaux = Ajouter(cnx, new ANT_CATEGORIE { libelle = "Chirurgicaux", codes_medecins = ",7,3," });
            int familiaux = Ajouter(cnx, new ANT_CATEGORIE { libelle = "Familiaux", codes_medecins = ",30," });
            // Code 3 sits first in one list and last in the other, and both categories come back
            // in creation order.
            Assert.Equal(new[] { medicaux, chirurgicaux }, ATCD.CategsForUser(cnx, 3).Select(c => c.code_categorie));
            Assert.Empty(ATCD.CategsForUser(cnx, 5));
            // Categories come sorted by label.
            Assert.Equal(new[] { "Chirurgicaux", "Familiaux", "Médicaux" }, ATCD.Categories(cnx).Select(c => c.libelle));

            int[] item = { Ajouter(cnx, new ANT_ITEM { code_categorie = medicaux, libelle = "Diabète de type 1" }),
                Ajouter(cnx, new ANT_ITEM { code_categorie = medicaux, libelle = "Asthme" }),
                Ajouter(cnx, new ANT_ITEM { code_categorie = familiaux, libelle = "diabète, type 2" }),
                Ajouter(cnx, new ANT_ITEM { code_categorie = medicaux, libelle = "DIABETE DE TYPE 2" }) };
            Func<List<ANT_ITEM>, IEnumerable<int>> codes = l => l.Select(i => i.code_item_atcd).OrderBy(c => c);
            Assert.Equal(item, codes(ATCD.items(cnx)));
            // Each word is matched on its own, ignoring case, accents and any text in between.
            // "diab type" finds both spellings of type 2 but not Asthme.
            Assert.Equal(new[] { item[0], item[2], item[3] }, codes(ATCD.itemsbylib(cnx, "diab type")));
            // The category code is passed as text.
            Assert.Equal(new[] { item[0], item[1], item[3] }, codes(ATCD.itemsbyCateg(cnx, medicaux.ToString())));
            Assert.Equal(new[] { item[0], item[3] }, codes(ATCD.itemsbyCategbylib(cnx, medicaux.ToString(), "diab type")));
            // A category without items gives an empty list.
            Assert.Empty(ATCD.itemsbyCateg(cnx, chirurgicaux.ToString()));
            cnx.Close();
        }

        // SQL de Firebird (DATEADD, la date '01/01/0001' des lignes jamais arrêtées que saveToDB écrit)
        [Fact]
        public void ORDO_ordonnances_lignes_prises_et_parametres_sur_Firebird()
        {
            Connexion cnx = Serveurs.NouvelleBase(Serveurs.Firebird, "gyn_dom_ordo", true);
            int[] ordo = { Ajouter(cnx, new ORD_ORDONNANCE { code_patient = 1, poids = 60, taille = 165 }),
                Ajouter(cnx, new ORD_ORDONNANCE { code_patient = 1, poids = 62 }),
                Ajouter(cnx, new ORD_ORDONNANCE { code_patient = 1 }),
                Ajouter(cnx, new ORD_ORDONNANCE { code_patient = 2, poids = 80, taille = 180 }) };
            // The first three belong to patient 1, in creation order; patient 2's is left out.
            Assert.Equal(ordo.Take(3), ORDO.OrdoForPatient(cnx, 1).Select(o => o.code_ordonnance));
            // 62 beats 60, the third ordonnance has no weight, and the 80 belongs to patient 2.
            Assert.Equal(new[] { ordo[1], 62 }, ORDO.OrdoMaxPoidsForPatient(cnx, 1).Select(o => new[] { o.code_ordonnance, o.poids }).Single());
            // Only the first ordonnance has a height, and patient 2's 180 does not count.
            Assert.Equal(new[] { ordo[0], 165 }, ORDO.OrdoMaxTailleForPatient(cnx, 1).Select(o => new[] { o.code_ordonnance, o.taille }).Single());
            Assert.Empty(ORDO.OrdoForPatient(cnx, 3));
            Assert.Empty(ORDO.OrdoMaxPoidsForPatient(cnx, 3));
            Assert.Empty(ORDO.OrdoMaxTailleForPatient(cnx, 3));

            // lignes : ordonnance, n° d'ordre, unité, durée, début il y a N jours, arrêtée ?
            Func<int, int, string, int, int, bool, int> ligne = (o, no, unite, duree, jours, arret) => Ajouter(cnx, new ORD_SOUS_ORDONNANCE { code_ordonnance = o, no_ordre = no,
                unite_duree = unite, duree = duree, date_debut_trt = DateTime.Today.AddDays(-jours), date_arret_trt = arret ? DateTime.Today : DateTime.MinValue });
            // Lines of ordo[0] are created out of no_ordre order so that the sort is tested.
            int jours10 = ligne(ordo[0], 3, "D", 10, 10, false), semaines2 = ligne(ordo[0], 1, "W", 2, 10, false), arretee = ligne(ordo[0], 2, "D", 30, 1, true),
                jours9 = ligne(ordo[0], 4, "D", 9, 10, false), semaine1 = ligne(ordo[1], 1, "W", 1, 10, false),
                mois2 = ligne(ordo[1], 2, "M", 2, 40, false), mois1 = ligne(ordo[1], 3, "M", 1, 40, false), autre = ligne(ordo[3], 1, "D", 30, 1, false);
            // Lines are sorted by no_ordre. The line stopped today is left out, while jours9,
            // already past its 9 days, still appears.
            Assert.Equal(new[] { semaines2, jours10, jours9 }, ORDO.lignesForOrdo(cnx, ordo[0]).Select(l => l.code_sous_ordonnance));
            // A 10-day line started 10 days ago still runs, but a 9-day one does not. 2 weeks and
            // 2 months cover 10 and 40 days, while 1 week and 1 month do not. The stopped line and
            // patient 2's line are out.
            Assert.Equal(new[] { jours10, semaines2, mois2 }, ORDO.lignesEnCours(cnx, 1).Select(l => l.code_sous_ordonnance));
            Assert.Empty(ORDO.lignesForOrdo(cnx, ordo[2]));
            Assert.Empty(ORDO.lignesEnCours(cnx, 3));
            // The caller's SQL runs as given, including its order by.
            Assert.Equal(new[] { mois2, mois1 }, ORDO.lignesForCriteria(cnx, "select * from ORD_SOUS_ORDONNANCE where unite_duree = 'M' order by no_ordre")
                .Select(l => l.code_sous_ordonnance));

            int prise2 = Ajouter(cnx, new ORD_LIGNE_MOMENT_PRISE { code_ordonnance = ordo[0], num_ordre = 2, moment_prise = "soir", heure_prise = new TimeSpan(20, 0, 0) });
            Ajouter(cnx, new ORD_LIGNE_MOMENT_PRISE { code_ordonnance = ordo[1], num_ordre = 1, moment_prise = "midi" });
            int prise1 = Ajouter(cnx, new ORD_LIGNE_MOMENT_PRISE { code_ordonnance = ordo[0], num_ordre = 1, moment_prise = "matin", heure_prise = new TimeSpan(8, 0, 0) });
            List<ORD_LIGNE_MOMENT_PRISE> prises = ORDO.prisesForOrdo(cnx, ordo[0]);
            // Prises are sorted by num_ordre, though prise1 was saved last, and ordo[1]'s prise is
            // excluded.
            Assert.Equal(new[] { prise1, prise2 }, prises.Select(p => p.code_ligne_moment_prise));
            // The TIME value comes back as a TimeSpan.
            Assert.Equal(new TimeSpan(20, 0, 0), prises[1].heure_prise);
            Assert.Empty(ORDO.prisesForOrdo(cnx, ordo[2]));

            Ajouter(cnx, new PAR_ORDO_FREQUENCE { libelle = "Matin et soir", ordre = 2 });
            Ajouter(cnx, new PAR_ORDO_FREQUENCE { libelle = "Le soir", ordre = 1 });
            Ajouter(cnx, new PAR_ORDO_FREQUENCE { libelle = "Le matin", ordre = 1 });
            // Frequencies are sorted by ordre, then by label within the same ordre.
            Assert.Equal(new[] { "Le matin", "Le soir", "Matin et soir" }, ORDO.frequences(cnx).Select(f => f.libelle));
            Ajouter(cnx, new PAR_ORDO_MOMENT { libelle = "Coucher", heure = new TimeSpan(21, 0, 0) });
            Ajouter(cnx, new PAR_ORDO_MOMENT { libelle = "Petit déjeuner", heure = new TimeSpan(8, 0, 0) });
            Ajouter(cnx, new PAR_ORDO_MOMENT { libelle = "Lever", heure = new TimeSpan(8, 0, 0) });
            // Moments are sorted by time. The two 8:00 moments come out by label, not in saving
            // order.
            Assert.Equal(new[] { "Lever", "Petit déjeuner", "Coucher" }, ORDO.moments(cnx).Select(m => m.libelle));
            cnx.Close();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void MEDECIN_groupes_medecins_et_parametres_avec_ou_sans_prefixe(string type)
        {
            Connexion cnx = Serveurs.NouvelleBase(type, "gyn_dom_medecin", true);
            Ajouter(cnx, new GLB_GROUPE { lib_groupe = "Secrétaires" });
            Ajouter(cnx, new GLB_GROUPE { lib_groupe = "Médecins", est_medecin = 1 });
            // Groups are sorted by label.
            Assert.Equal(new[] { "Médecins", "Secrétaires" }, MEDECIN.groupes(cnx).Select(g => g.lib_groupe));

            int martin = Ajouter(cnx, new GLB_MEDECIN { nom = "MARTIN", prenom = "Paul" });
            int anne = Ajouter(cnx, new GLB_MEDECIN { nom = "DUPONT", prenom = "Anne" });
            int alice = Ajouter(cnx, new GLB_MEDECIN { nom = "DUPONT", prenom = "Alice" });
            // Doctors are sorted by name, then by first name.
            Assert.Equal(new[] { alice, anne, martin }, MEDECIN.medecins(cnx).Select(m => m.code_medecin));
            Dictionary<int, GLB_MEDECIN> dico = MEDECIN.medecinsAsDico(cnx);
            Assert.Equal(new[] { "Alice", "Anne", "Paul" }, new[] { alice, anne, martin }.Select(c => dico[c].prenom));
            // There is one entry per doctor, keyed by code.
            Assert.Equal(3, dico.Count);

            Ajouter(cnx, new OPT_PARAM_MEDECIN { code_medecin = anne, mnemonique = "ORDO_ENTETE", valeur_chaine = "entête d'Anne" });
            Ajouter(cnx, new OPT_PARAM_MEDECIN { code_medecin = martin, mnemonique = "ORDO_PIED", valeur_chaine = "pied de Paul" });
            Ajouter(cnx, new OPT_PARAM_MEDECIN { code_medecin = anne, mnemonique = "AGENDA_DEBUT", valeur_num = 8 });
            Ajouter(cnx, new OPT_PARAM_MEDECIN { code_medecin = anne, mnemonique = "ORDO_PIED", valeur_chaine = "pied d'Anne" });
            // Keys are mnemonics, and only Anne's parameters appear; Paul's ORDO_PIED is not seen.
            Assert.Equal(new[] { "AGENDA_DEBUT", "ORDO_ENTETE", "ORDO_PIED" }, MEDECIN.paramsMedecin(cnx, anne).Keys.OrderBy(k => k));
            // The third argument keeps only mnemonics starting with that prefix.
            Dictionary<string, OPT_PARAM_MEDECIN> ordo = MEDECIN.paramsMedecin(cnx, anne, "ORDO");
            Assert.Equal(new[] { "ORDO_ENTETE", "ORDO_PIED" }, ordo.Keys.OrderBy(k => k));
            Assert.Equal("pied d'Anne", ordo["ORDO_PIED"].valeur_chaine);
            // A doctor without parameters gives an empty dictionary.
            Assert.Empty(MEDECIN.paramsMedecin(cnx, alice));
            cnx.Close();
        }

        [Fact]
        public void Specialites_liste_par_code_croissant_sous_une_invite()
        {
            List<ListItem> specialites = GynHelper.Specialites();
            // The prompt comes first.
            Assert.Equal("< Veuillez sélectionner une spécialité >", specialites[0].ToString());
            // The list equals its own sorted, distinct version, so codes strictly increase with no
            // duplicate.
            Assert.Equal(specialites.Select(s => s.id).OrderBy(i => i).Distinct(), specialites.Select(s => s.id));
            Assert.Equal("Gynécologie-obstétrique", specialites.Single(s => s.id == 7).libelle);
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Recette_Delete_supprime_la_recette_ses_lignes_et_ses_reglements(string type)
        {
            Connexion cnx = Serveurs.NouvelleBase(type, "gyn_dom_recette", true);
            int[] recette = { Ajouter(cnx, new RCT_RECETTE { code_patient = 1, montant = 25 }), Ajouter(cnx, new RCT_RECETTE { code_patient = 1, montant = 50 }) };
            // The first receipt gets two lines and two payments; the second gets one of each.
            foreach (int r in recette.Concat(recette.Take(1)))
            {
                Ajouter(cnx, new RCT_LIGNE_RECETTE { code_recette = r, reference = "CS" });
                Ajouter(cnx, new RCT_REGLEMENT { code_recette = r, montant = 25 });
            }
            // Recette_Delete takes only the key and works on GynData.cnx.
            GynData.cnx = cnx;
            GynHelper.Recette_Delete(recette[0]);
            // Every row of the deleted receipt goes from all three tables, and the other receipt
            // keeps its single row in each.
            foreach (string table in new[] { "RCT_RECETTE", "RCT_LIGNE_RECETTE", "RCT_REGLEMENT" })
                Assert.Equal(new[] { 0, 1 }, recette.Select(r => cnx.LookUpNumeric(null, "select count(*) from " + table + " where code_recette = " + r)));
            cnx.Close();
        }
    }
}
