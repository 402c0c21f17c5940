using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    // fiche à propriétés décrite par [GynTable] (partie 001 de GynData)
    [GynTable("TST_FICHE", "code_fiche")]
    public class TST_FICHE : GynData
    {
        public int code_fiche { get; set; }
        public string libelle { get; set; }
        [XmlElement("date_fiche")]
        public DateTime date { get; set; }
        public decimal montant { get; set; }
        public char sexe { get; set; }

        public TST_FICHE() { }
        public TST_FICHE(XElement item) : base(item) { }
        public TST_FICHE(XElement item, XNamespace ns) : base(item, ns) { }
    }

    // GynData.cnx est statique : les tests qui le posent ne tournent pas en même temps
    [Collection("GynData.cnx")]
    public class EnregistrementsTests
    {
        /// <summary>
        /// DeclaredOnly keeps to the public instance fields declared on each record class, so
        /// fields inherited from GynData are neither filled nor compared. Properties are not seen
        /// either.
        /// </summary>
        const BindingFlags Champs = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance;

        // toutes les classes d'enregistrement de la bibliothèque
        static IEnumerable<Type> Classes()
        {
            // Only the assembly that declares GynData is scanned, so TST_FICHE, declared in this
            // test assembly, is not part of these loops.
            return typeof(GynData).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(GynData))).OrderBy(t => t.Name);
        }

        /// <summary>
        /// The value depends on both the seed and the field name, so fields of one type differ and
        /// seed 2 differs from seed 1. An int field named "code_x" gives 1*100+6 = 106 with seed 1
        /// and 206 with seed 2. Any other field type throws with the type and field named, so a
        /// record class with a new field type fails until it is handled here.
        /// </summary>
        static object Valeur(Type type, string nom, int graine)
        {
            if (type == typeof(int)) return graine * 100 + nom.Length;
            if (type == typeof(string)) return nom + " " + graine;
            if (type == typeof(decimal)) return graine + 0.25m;
            if (type == typeof(DateTime)) return new DateTime(2020, 1, 2, 3, 4, 5).AddDays(graine * 10 + nom.Length);
            if (type == typeof(TimeSpan)) return new TimeSpan(8 + graine, nom.Length, 0);
            throw new NotSupportedException(type + " " + nom);
        }

        // remplit les champs publics, sauf la clé
        static GynData Remplir(GynData rec, int graine)
        {
            // The key field is skipped: a new record keeps its default key, and a record that was
            // read back keeps the key it was loaded with.
            foreach (FieldInfo champ in rec.GetType().GetFields(Champs).Where(c => c.Name != rec.keyName))
                champ.SetValue(rec, Valeur(champ.FieldType, champ.Name, graine));
            return rec;
        }

        /// <summary>
        /// Equals compares the boxed values. Differences are gathered as "Class.field : expected /
        /// read" instead of asserted one at a time, so one run reports every class. Fields are
        /// taken from the expected object's type, so both objects must be of that class.
        /// </summary>
        static List<string> Ecarts(object attendu, object lu)
        {
            return attendu.GetType().GetFields(Champs).Where(c => !Equals(c.GetValue(attendu), c.GetValue(lu)))
                .Select(c => attendu.GetType().Name + "." + c.Name + " : " + c.GetValue(attendu) + " / " + c.GetValue(lu)).ToList();
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void Chaque_classe_insert_load_update_load_delete(string type)
        {
            // The connection is also kept in a local, because GynData.cnx is set to null below for
            // classes built from a reader.
            Connexion cnx = GynData.cnx = Serveurs.NouvelleBase(type, "gyn_rec_cycle", true);
            List<string> ecarts = new List<string>();
            foreach (Type classe in Classes())
            {
                GynData rec = Remplir((GynData)Activator.CreateInstance(classe), 1);
                Assert.True(rec.saveToDB(null));
                Assert.NotEqual(0, rec.pkid);

                GynData lu = (GynData)Activator.CreateInstance(classe);
                Assert.True(lu.loadFromDB(null, rec.pkid), classe.Name);
                ecarts.AddRange(Ecarts(rec, lu));

                // Seed 2 changes every non-key field, so a lost update shows up as a difference.
                // lu already carries the key it was loaded with.
                Remplir(lu, 2).saveToDB(null);
                GynData relu = (GynData)Activator.CreateInstance(classe);
                Assert.True(relu.loadFromDB(null, rec.pkid), classe.Name);
                ecarts.AddRange(Ecarts(lu, relu));

                // lu par un lecteur de la connexion donnée, il s'efface par elle
                GynData efface = relu;
                ConstructorInfo depuisLecteur = classe.GetConstructor(new[] { typeof(Connexion), typeof(DbDataReader) });
                if (depuisLecteur != null)
                {
                    // With the static connection cleared, the delete below can only succeed
                    // through the connection passed to the constructor.
                    GynData.cnx = null;
                    DbDataReader lecteur = cnx.ExecuteQuery(string.Format("select * from {0} where {1} = {2}", rec.tableName, rec.keyName, rec.pkid), null);
                    Assert.True(lecteur.Read(), classe.Name);
                    efface = (GynData)depuisLecteur.Invoke(new object[] { cnx, lecteur });
                    // The constructor has read its values before the reader is closed, and the
                    // delete runs after the close.
                    lecteur.Close();
                }
                Assert.True(efface.deleteFromDB(null), classe.Name);
                // A fresh instance that fails to load proves the row is gone.
                Assert.False(((GynData)Activator.CreateInstance(classe)).loadFromDB(null, rec.pkid), classe.Name);
            }
            GynData.cnx.Close();
            Assert.Empty(ecarts);
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void GLB_PATIENT_codes_int_nullables_enregistres_et_relus_dans_la_transaction(string type)
        {
            GynData.cnx = Serveurs.NouvelleBase(type, "gyn_rec_transac", true);
            DbTransaction transac = GynData.cnx.BeginTransaction();
            GLB_PATIENT patient = (GLB_PATIENT)Remplir(new GLB_PATIENT(), 1);
            patient.code_tiers_payant = 4;
            patient.code_correspondant1 = 12;
            Assert.True(patient.saveToDB(transac));
            GLB_PATIENT lu = new GLB_PATIENT();
            // The row is read inside the same uncommitted transaction. The int? codes that were
            // never set come back as null, not 0.
            Assert.True(lu.loadFromDB(transac, patient.pkid));
            Assert.Equal(new int?[] { 4, null, 12, null }, new int?[] { lu.code_tiers_payant, lu.code_type_contrat, lu.code_correspondant1, lu.code_correspondant2 });

            lu.code_tiers_payant = null;
            lu.code_type_contrat = 6;
            lu.code_correspondant2 = 8;
            Assert.True(lu.saveToDB(transac));
            transac.Commit();
            GLB_PATIENT relu = new GLB_PATIENT();
            Assert.True(relu.loadFromDB(null, patient.pkid));
            GynData.cnx.Close();
            // code_tiers_payant set to null is stored as null. code_correspondant1 keeps the 12
            // from the first save.
            Assert.Equal(new int?[] { null, 6, 12, 8 }, new int?[] { relu.code_tiers_payant, relu.code_type_contrat, relu.code_correspondant1, relu.code_correspondant2 });
        }

        [Fact]
        public void Chaque_classe_ToXML_puis_loadFromXML()
        {
            List<string> ecarts = new List<string>();
            foreach (Type classe in Classes())
            {
                GynData rec = Remplir((GynData)Activator.CreateInstance(classe), 1);
                // A non-zero key makes the key go through the XML too.
                rec.pkid = 7;
                XElement xml = XElement.Parse(rec.ToXML());
                Assert.Equal(classe.Name, xml.Name.LocalName);
                // ORD_LIGNE_ORDONNANCE et ORD_SOUS_ORDONNANCE lisent libelle_court, libelle_dci_court et prix (en XmlIgnore)
                if (classe == typeof(ORD_LIGNE_ORDONNANCE) || classe == typeof(ORD_SOUS_ORDONNANCE))
                    xml.Add(new XElement("libelle_court", xml.Element("libelle").Value), new XElement("libelle_dci_court", xml.Element("libelle_dci").Value),
                        new XElement("prix", Valeur(typeof(decimal), "prix", 1)));
                GynData lu = (GynData)Activator.CreateInstance(classe);
                Assert.True(lu.loadFromXML(xml), classe.Name);
                ecarts.AddRange(Ecarts(rec, lu));
            }
            Assert.Empty(ecarts);
            // ToXML omet un texte null : l'ordonnance se relit sans lui
            ORD_ORDONNANCE ordo = new ORD_ORDONNANCE(XElement.Parse(new ORD_ORDONNANCE { code_ordonnance = 3, donnees = null, poids = 60 }.ToXML()));
            // The null text comes back as string.Empty, not null.
            Assert.Equal(new object[] { 3, string.Empty, 60 }, new object[] { ordo.code_ordonnance, ordo.donnees, ordo.poids });
        }

        [Fact]
        public void Liste_ToXML_contient_chaque_enregistrement()
        {
            ACL_MEDECINs liste = new ACL_MEDECINs();
            liste.Add((ACL_MEDECIN)Remplir(new ACL_MEDECIN(1), 1));
            liste.Add((ACL_MEDECIN)Remplir(new ACL_MEDECIN(2), 2));
            XElement xml = XElement.Parse(liste.ToXML());
            Assert.Equal("ACL_MEDECINs", xml.Name.LocalName);
            // Each record is a child named after its class under a root named after the list
            // class.
            List<ACL_MEDECIN> lus = xml.Elements("ACL_MEDECIN").Select(e => new ACL_MEDECIN(e)).ToList();
            Assert.Equal(2, lus.Count);
            Assert.Empty(Ecarts(liste[0], lus[0]).Concat(Ecarts(liste[1], lus[1])));
        }

        [Fact]
        public void Classe_GynTable_defauts_cle_et_XML_avec_ou_sans_namespace()
        {
            TST_FICHE fiche = new TST_FICHE();
            // Before any assignment, a string property reads as empty and a char as '\0'.
            Assert.Equal(string.Empty, fiche.libelle);
            Assert.Equal('\0', fiche.sexe);
            fiche.pkid = 12;
            // Setting pkid sets the property named as key in [GynTable].
            Assert.Equal(12, fiche.code_fiche);
            fiche.libelle = "fiche";
            fiche.date = new DateTime(2021, 3, 4, 5, 6, 7);
            fiche.montant = 15.5m;
            fiche.sexe = 'F';

            TST_FICHE sansNs = new TST_FICHE(XElement.Parse(fiche.ToXML()));
            Assert.Equal(new object[] { 12, "fiche", fiche.date, 15.5m, 'F' }, new object[] { sansNs.pkid, sansNs.libelle, sansNs.date, sansNs.montant, sansNs.sexe });

            XNamespace ns = "urn:gynelog";
            // The date is written under its [XmlElement] name, date_fiche. libelle sits outside
            // the namespace.
            XElement xml = new XElement(ns + "TST_FICHE", new XElement(ns + "code_fiche", "13"), new XElement(ns + "date_fiche", "2021-03-04T05:06:07"), new XElement("libelle", "hors namespace"));
            TST_FICHE avecNs = new TST_FICHE(xml, ns);
            Assert.Equal(13, avecNs.pkid);
            Assert.Equal(fiche.date, avecNs.date);
            // An element outside the given namespace is not read, so libelle keeps its empty
            // default.
            Assert.Equal(string.Empty, avecNs.libelle);
        }

        [Fact]
        public void Clone_GLB_PATIENT_copie_champs_et_proprietes_int_nullables()
        {
            GLB_PATIENT patient = (GLB_PATIENT)Remplir(new GLB_PATIENT(5), 1);
            patient.code_tiers_payant = 3;
            patient.code_correspondant6 = 9;
            GLB_PATIENT copie = new GLB_PATIENT();
            patient.Clone(copie);
            Assert.Empty(Ecarts(patient, copie));
            Assert.Equal(5, copie.code_patient);
            // Fields and int? properties are copied alike, with unset ones staying null.
            Assert.Equal(new int?[] { 3, null, 9 }, new int?[] { copie.code_tiers_payant, copie.code_type_contrat, copie.code_correspondant6 });
        }

        [Fact]
        public void BeginEdit_EndEdit_deplacent_recordState()
        {
            ACL_MEDECIN nouveau = new ACL_MEDECIN();
            nouveau.BeginEdit();
            Assert.Equal(RecordState.Added, nouveau.recordState);
            nouveau.EndEdit();
            // A new record stays Added after EndEdit.
            Assert.Equal(RecordState.Added, nouveau.recordState);

            ACL_MEDECIN existant = new ACL_MEDECIN(4);
            existant.BeginEdit();
            Assert.Equal(RecordState.Unchanged, existant.recordState);
            existant.EndEdit();
            // A record built with a code goes from Unchanged to Modified at EndEdit, even with no
            // field changed.
            Assert.Equal(RecordState.Modified, existant.recordState);
        }
    }
}
