/*
 * Provides the fixed list of specialty codes with labels, a delete routine for one code_recette
 * across three tables, and the ListItem id-and-label pair that the list is built from.
 * Recette_Delete runs its statements through the shared static GynData.cnx connection, so that
 * connection must be set up before it is called.
 */
using System;
using System.Collections.Generic;

namespace RallaLin.database {
    public class GynHelper {         
        /// <summary>
        /// Builds a new list on each call, so callers may change the result without affecting later
        /// calls. Entries are in ascending id order, but the ids are not contiguous: 22, 23, 25, 52
        /// to 59 and 69 have no entry. Code that uses an id as a list index would pick the wrong
        /// item after id 21; id 24, for example, sits at index 22.
        /// </summary>
        public static List<ListItem> Specialites() {
            return new List<ListItem>() {
                new ListItem(0, "< Veuillez sélectionner une spécialité >"),
                new ListItem(1, "Omnipraticien"),
                new ListItem(2, "Anesthésie"),
                new ListItem(3, "Cardiologie"),
                new ListItem(4, "Chirurgie"),
                new ListItem(5, "Dermato-vénérologie"),
                new ListItem(6, "Electroradiologie"),
                new ListItem(7, "Gynécologie-obstétrique"),
                new ListItem(8, "Appareil digestif"),
                new ListItem(9, "Médecine interne"),
                new ListItem(10, "Neurochirurgie"),
                new ListItem(11, "Oto-rhino-laryngologie"),
                new ListItem(12, "Pédiatre"),
                new ListItem(13, "Pneumologie"),
                new ListItem(14, "Rhumatologie"),
                new ListItem(15, "Ophtalmologie"),
                new ListItem(16, "Urologie"),
                new ListItem(17, "Neuropsychiatrie"),
                new ListItem(18, "Stomatologie"),
                new ListItem(19, "Chirurgie dentaire"),
                new ListItem(20, "Réanimation médicale"),
                new ListItem(21, "Sage-femme"),
                new ListItem(24, "Infirmier(e)"),
                new ListItem(26, "Masseur-kinésithérapeute"),
                new ListItem(27, "Pédicure-podologue"),
                new ListItem(28, "Orthophoniste"),
                new ListItem(29, "Orthoptiste"),
                new ListItem(30, "Laboratoire d'analyses médicales"),
                new ListItem(31, "Rééducation -Réadpatation fonctionnelle"),
                new ListItem(32, "Neurologie"),
                new ListItem(33, "Psychiatrie"),
                new ListItem(34, "Gériatrie"),
                new ListItem(35, "Néphrologie"),
                new ListItem(36, "Chirurgien dentiste spécialiste O.D.F"),
                new ListItem(37, "Anatomo-cyto-pathologie"),
                new ListItem(38, "Directeur de laboratoire médecin"),
                new ListItem(39, "Laboratoire d'analyses de biologie médicale polyvalent"),
                new ListItem(40, "Laboratoire d'analyses de biologie et de cytologie pathologique"),
                new ListItem(41, "Chirurgie orthopédique"),
                new ListItem(42, "Endocrinologie et maladies métaboliques"),
                new ListItem(43, "Chirurgie infantile"),
                new ListItem(44, "Chirurgie Maxillo-faciale"),
                new ListItem(45, "Chirurgie Maxillo-faciale et Stomatologie"),
                new ListItem(46, "Chirurgie Plastique et esthétique"),
                new ListItem(47, "Chirurgie Thoracique et Cardiologie Vasculaire"),
                new ListItem(48, "Chirurgie Vasculaire"),
                new ListItem(49, "Chirurgie Viscérale et Digestive"),
                new ListItem(50, "Pharmacien"),
                new ListItem(51, "Pharmacien mutualiste"),
                new ListItem(60, "Fournisseur société"),
                new ListItem(61, "Fournisseur artisan"),
                new ListItem(62, "Fournisseur association"),
                new ListItem(63, "Orthopédiste-orthésiste"),
                new ListItem(64, "Opticien"),
                new ListItem(65, "Audioprothésiste"),
                new ListItem(66, "Oculariste Epithésiste"),
                new ListItem(67, "Podo-orthésistes"),
                new ListItem(68, "Orthoprothésistes"),
                new ListItem(70, "Gynécologie Médicale"),
                new ListItem(71, "Hématologie"),
                new ListItem(72, "Médecine Nucléaire"),
                new ListItem(73, "Oncologie Médicale"),
                new ListItem(74, "Oncologie Radiothérapique"),
                new ListItem(75, "Psychiatrie Infantile"),
                new ListItem(76, "Radiothérapie"),
                new ListItem(77, "Obstétrique"),
                new ListItem(78, "Génétique médicale"),
                new ListItem(79, "Gynécologie obstétrique et gynécologie médicale"),
                new ListItem(80, "Santé publique et médecine sociale")
            };
        }

        /// <summary>
        /// Issues one delete per table for the given code_recette, with RCT_RECETTE last so the
        /// rows of the two detail tables go before the row in RCT_RECETTE. Each statement runs
        /// separately, with no transaction passed.
        /// </summary>
        public static void Recette_Delete(int code_recette) {
            foreach (string table in new string[] { "RCT_LIGNE_RECETTE", "RCT_REGLEMENT", "RCT_RECETTE" })
                GynData.cnx.ExecuteNonQuery("delete from " + table + " where code_recette = " + code_recette, null);
        }
    }
    /// <summary>
    /// Pairs a numeric id with a display label. Specialites is built from these items.
    /// </summary>
    public class ListItem {
        public string libelle = String.Empty;
        public int id = 0;

        public ListItem(int ID, string LIBELLE) {
            id = ID;
            libelle = LIBELLE;
        }

        /// <summary>
        /// Returns the label rather than the id, so anything that displays the item through
        /// ToString shows the text.
        /// </summary>
        public override string ToString() {
            return libelle;
        }
    }
}
