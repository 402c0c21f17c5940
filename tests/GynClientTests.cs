using System.IO;
using RallaLin.database;
using Xunit;

namespace RallaLin.Tests
{
    public class GynClientTests
    {
        [Fact]
        public void loadClientConfig_lit_la_section_demandee_pour_MySQL_et_Firebird()
        {
            GynClient my = new GynClient();
            Assert.True(my.loadClientConfig(Serveurs.Ini(Serveurs.MySql, "gyndata", "SERVEUR2"), "SERVEUR2"));
            Assert.Equal("MySQL 5", my.DataBaseType);
            Assert.Equal("gynelog", my.Login);
            Assert.Equal("Devart.Data.MySql", my.DatabaseProvider);
            Assert.Equal("Server=localhost;Uid=gynelog;Pwd=gynelog;Port=3306;Database=gyndata;", my.ConnectionString);

            GynClient fb = new GynClient();
            Assert.True(fb.loadClientConfig(Serveurs.Ini(Serveurs.Firebird, "gyndata")));
            Assert.Equal("FirebirdSql.Data.FirebirdClient", fb.DatabaseProvider);
            Assert.Equal("DataSource=localhost;User=SYSDBA;Password=masterkey;Port=3050;Database=/var/lib/firebird/3.0/data/gyndata.fdb;Pooling=false;charset=UTF8;", fb.ConnectionString);
        }

        [Fact]
        public void loadClientConfig_sans_fichier_renvoie_false_et_lastError()
        {
            GynClient client = new GynClient();
            Assert.False(client.loadClientConfig(Path.Combine(Path.GetTempPath(), "absent", "gynelog.ini")));
            Assert.Contains("est inaccessible", client.lastError);
        }

        [Theory]
        [MemberData(nameof(Serveurs.Types), MemberType = typeof(Serveurs))]
        public void ConnexionFromIniFile_ouvre_une_vraie_connexion(string type)
        {
            Serveurs.NouvelleBase(type, "gyn_client").Close();
            GynClient client;
            Connexion cnx = GynDataUtil.ConnexionFromIniFile(Serveurs.Ini(type, "gyn_client"), out client);
            Assert.NotNull(cnx);
            Assert.Equal(42, cnx.LookUpNumeric(null, type == Serveurs.Firebird ? "SELECT 42 FROM RDB$DATABASE" : "SELECT 42"));
            cnx.Close();
        }
    }
}
