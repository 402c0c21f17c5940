using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    public class GynDataSetTests
    {
        // une base gyn_ds_* au schéma Gynelog, deux patientes et un droit de médecin
        static Connexion Base(string nom)
        {
            // Always a MySQL database, unlike the tests run for each server type.
            Connexion cnx = Serveurs.NouvelleBase(Serveurs.MySql, nom, true);
            cnx.ExecuteNonQuery("INSERT INTO glb_patient (nom, prenom) VALUES ('DUPONT', 'Marie')", null);
            cnx.ExecuteNonQuery("INSERT INTO glb_patient (nom, prenom) VALUES ('MARTIN', 'Julie')", null);
            cnx.ExecuteNonQuery("INSERT INTO acl_medecin (code_medecin, code_medauth, code_groupe) VALUES (3, 4, 5)", null);
            return cnx;
        }

        [Fact]
        public void OpenRecordSet_remplit_glb_patient_de_lignes_typees_et_ses_evenements_partent()
        {
            Connexion cnx = Base("gyn_ds_remplir");
            GynDataSet ds = new GynDataSet();
            GynDataSet.glb_patientDataTable patients = Assert.IsType<GynDataSet.glb_patientDataTable>(ds.Tables["glb_patient"]);
            DbDataAdapter adapter;
            Assert.True(cnx.OpenRecordSet(ds, null, "glb_patient", "select * from glb_patient order by nom", out adapter), cnx.lastError);
            cnx.Close();
            // The typed table already in the set is filled in place, not replaced.
            Assert.Same(patients, ds.Tables["glb_patient"]);
            Assert.Equal(2, patients.Rows.Count);
            Assert.All(patients.Rows.Cast<DataRow>(), r => Assert.IsType<GynDataSet.glb_patientRow>(r));
            Assert.Equal("DUPONT", patients.Rows[0]["nom"]);

            GynDataSet.glb_patientRowChangeEvent change = null, suppression = null;
            patients.glb_patientRowChanged += (s, e) => change = e;
            patients.glb_patientRowDeleted += (s, e) => suppression = e;
            GynDataSet.glb_patientRow nouvelle = patients.Newglb_patientRow();
            nouvelle["code_patient"] = 99;
            nouvelle["nom"] = "DURAND";
            patients.Rows.Add(nouvelle);
            Assert.Same(nouvelle, change.Row);
            Assert.Equal(DataRowAction.Add, change.Action);
            patients.Removeglb_patientRow(nouvelle);
            Assert.Same(nouvelle, suppression.Row);
            Assert.Equal(DataRowAction.Delete, suppression.Action);
            // Removing the Added row detaches it, so the count is back to the two loaded rows.
            Assert.Equal(2, patients.Rows.Count);
        }

        [Fact]
        public void XmlSerializer_et_BinaryFormatter_rendent_les_tables_typees_et_leurs_lignes()
        {
            Connexion cnx = Base("gyn_ds_serialiser");
            GynDataSet ds = new GynDataSet();
            DbDataAdapter adapter;
            Assert.True(cnx.OpenRecordSet(ds, null, "glb_patient", "select * from glb_patient order by nom", out adapter), cnx.lastError);
            Assert.True(cnx.OpenRecordSet(ds, null, "acl_medecin", "select * from acl_medecin", out adapter), cnx.lastError);
            cnx.Close();
            // In the original set acl_medecin is a plain table. The asserts below show both copies
            // come back with the typed class.
            Assert.IsNotType<GynDataSet.acl_medecinDataTable>(ds.Tables["acl_medecin"]);

            MemoryStream xml = new MemoryStream(), binaire = new MemoryStream();
            XmlSerializer serializer = new XmlSerializer(typeof(GynDataSet));
            serializer.Serialize(xml, ds);
            // Both streams are rewound before being read back.
            xml.Position = 0;
            new BinaryFormatter().Serialize(binaire, ds);
            binaire.Position = 0;
            foreach (GynDataSet copie in new[] { (GynDataSet)serializer.Deserialize(xml), (GynDataSet)new BinaryFormatter().Deserialize(binaire) })
            {
                DataTable patients = Assert.IsType<GynDataSet.glb_patientDataTable>(copie.Tables["glb_patient"]);
                Assert.Equal(new object[] { "DUPONT", "MARTIN" }, patients.Rows.Cast<DataRow>().Select(r => r["nom"]).ToArray());
                Assert.All(patients.Rows.Cast<DataRow>(), r => Assert.IsType<GynDataSet.glb_patientRow>(r));
                DataTable droits = Assert.IsType<GynDataSet.acl_medecinDataTable>(copie.Tables["acl_medecin"]);
                // 4 is the code_medauth inserted in Base.
                Assert.Equal(4, droits.Rows[0]["code_medauth"]);

                // After AcceptChanges, GetChanges holds only the prenom edit made next.
                copie.AcceptChanges();
                patients.Rows[1]["prenom"] = "Julia";
                GynDataSet changes = Assert.IsType<GynDataSet>(copie.GetChanges());
                Assert.Equal("Julia", Assert.Single(changes.Tables["glb_patient"].Rows.Cast<DataRow>())["prenom"]);
                foreach (DataSet autre in new[] { copie.Clone(), copie.Copy() })
                {
                    Assert.IsType<GynDataSet.glb_patientDataTable>(Assert.IsType<GynDataSet>(autre).Tables["glb_patient"]);
                    Assert.IsType<GynDataSet.acl_medecinDataTable>(autre.Tables["acl_medecin"]);
                }
                Assert.Equal("Julia", copie.Copy().Tables["glb_patient"].Rows[1]["prenom"]);
                // une table typée hors de tout DataSet se copie aussi
                DataTable seule = droits.Copy();
                // A copy of a table belongs to no DataSet, yet it must keep its typed class
                // through Clone, Copy and GetChanges.
                Assert.Null(seule.DataSet);
                seule.Rows[0]["code_groupe"] = 6;
                foreach (DataTable autre in new[] { seule.Clone(), seule.Copy(), seule.GetChanges() })
                    Assert.IsType<GynDataSet.acl_medecinDataTable>(autre);
            }
        }
    }
}
