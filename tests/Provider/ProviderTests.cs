using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ObraTia.EasyCrm.Core;
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.Fwk;
using Xunit;

namespace Tests.Provider
{
    /// <summary>
    /// The accounting-database provider (010), created and connected in the three steps of 001's
    /// BuilderDataProvider (factory by the names of 001's App.config, provider, session id), on
    /// the SQL Server stand-in with 010's schemas and data the tests write. BuilderDataProvider
    /// itself is not called: its assembly is the WPF program, whose types Mono cannot load, and
    /// Serializer&lt;T&gt; scans the types of every loaded assembly.
    /// </summary>
    [Collection("AppSettings")]
    public class ProviderTests
    {
        const string Assembly = "ObraTia.EasyCrm.Alrilix", Factory = "ObraTia.EasyCrm.Alrilix.AlrilixEasyCrmDataProviderFactory";
        static readonly string data = Path.Combine(Path.GetTempPath(), "provider-" + Guid.NewGuid().ToString("N"));
        static int port;

        public ProviderTests()
        {
            // Connection.info (folder named in tests/App.config) holds the base connection, written anew for each test.
            if (port != 0)
            {
                new ConnInfoManager().SetInfo(new ConnectionInfo { DBServer = "127.0.0.1," + port, Db = "eSYS", User = "crm", Pwd = "Secret-1" });
                return;
            }
            Directory.CreateDirectory(data);
            string sql = Path.Combine(Stubs.Root, "010_ObraTiaEasyCrmAlrilix", "sql");
            string setup = Path.Combine(data, "setup.sql");
            File.WriteAllText(setup, "CREATE DATABASE eSYS\nGO\nUSE eSYS\nGO\n" + File.ReadAllText(Path.Combine(sql, "eSYS.sql"))
                + "\nCREATE DATABASE DB_SAMPLE\nGO\nUSE DB_SAMPLE\nGO\n" + File.ReadAllText(Path.Combine(sql, "Company.sql")));
            port = Stubs.Start("SqlServer", data, "crm", "Secret-1", setup);
            new ConnInfoManager().SetInfo(new ConnectionInfo { DBServer = "127.0.0.1," + port, Db = "eSYS", User = "crm", Pwd = "Secret-1" });
            Run("eSYS", "insert into TS_LICENZIATARI (cod_licenziatario,nome_server,nome_dbsistema,nome_dbconnessioni) values (@P0,@P1,'eSYS','eSYS')", "LICENZIATARIO_BASE", "127.0.0.1," + port);
            Run("eSYS", "insert into TS_ACCESSI (id_sessione,cod_utente,xml_connessione) values (@P0,'mario',@P1)", "S-1", "<ConnectionInfo><Db>DB_SAMPLE</Db></ConnectionInfo>");
            Run("DB_SAMPLE", "insert into CA_ANAGRAFICHE (cod_anagra,des_ragsoc,des_cogn,des_nome,des_email1,sig_tel_res,ind_dom_diverso,dat_utente_mod) values ('AG1','Agente Uno','Rossi','Mario','mario@agent.test','0101','0',@P0)", DateTime.Now);
            Run("DB_SAMPLE", "insert into CA_ANAGRAFICHE (cod_anagra,des_ragsoc,des_email1,des_email2,sig_tel_fis,ind_dom_diverso,dat_utente_mod) values ('C1','Cliente Srl','a@c1.test','b@c1.test','0202','1',@P0)", DateTime.Now);
            Run("DB_SAMPLE", "insert into CO_AGENTI (cod_agente) values ('AG1')");
            Run("DB_SAMPLE", "insert into CO_CLIFOR (cod_clifor,cod_agente,dat_utente_mod) values ('C1','AG1',@P0)", DateTime.Now);
            Run("DB_SAMPLE", "insert into CA_CONTATTI (guid_contatto,cod_anagra,des_cogn,des_nome,sig_tel) values ('G-1','C1','Bianchi','Anna','0303')");
        }

        static void Run(string db, string statement, params object[] pars)
        {
            using (var conn = SqlConnectionBuilder.BuildConnection(new ConnectionInfo { DBServer = "127.0.0.1," + port, Db = db, User = "crm", Pwd = "Secret-1" }))
                EDAL.ExecuteNonQuery(statement, pars, conn);
        }

        IDataProvider Provider(string session = "S-1")
        {
            var provider = ((IDataProviderFactory)FactoryHelper.CreateObjectInstance(Assembly, Factory)).CreateDataProvider();
            provider.SetConnectionData(session);
            return provider;
        }

        [Fact]
        public void ConnectsFromTheSessionAndChecksTheModuleLicence()
        {
            var provider = Provider();
            Assert.False(provider.IsEasyCrmEnabled());
            Run("DB_SAMPLE", "insert into TS_MODULAZI (cod_azienda,cod_modulo) values ('SAMPLE','TSCRM')");
            Assert.True(provider.IsEasyCrmEnabled());
            Assert.ThrowsAny<Exception>(() => Provider("S-unknown"));
        }

        [Fact]
        public void ListsAgentsAndTheirChangedCustomersOnce()
        {
            var provider = Provider();
            var agent = provider.AgentsList().Single();
            Assert.Equal("AG1", agent.Code);
            Assert.Equal("mario@agent.test", agent.Email);
            Assert.Equal("0101;", agent.Phone);

            var companies = provider.GetCompaniesList(new List<Agent> { agent }, false);
            var company = companies.Single();
            Assert.Equal("C1", company.code);
            Assert.Equal("0202", company.phones.Single().Number);
            Assert.Equal(new[] { "mario@agent.test" }, company.salesPersons);
            // The run wrote the agent's watermark, so nothing has changed since.
            Assert.Empty(provider.GetCompaniesList(new List<Agent> { agent }, false));
            Assert.Single(provider.GetCompaniesList(new List<Agent> { agent }, true));

            Assert.Equal("C1", provider.GetCompaniesList(null, false).Single().code);
            Assert.Empty(provider.GetCompaniesList(null, false));
            Assert.True(provider.LastUpdate() > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public void ReadsTheContactsOfACompany()
        {
            var contact = Provider().GetContactsList(new Company { code = "C1" }).Single();
            Assert.Equal("Bianchi", contact.surname);
            Assert.Equal("0303", contact.phones.Single().Number);
        }

        [Fact]
        public void StoresTheCredentialsWithTheirPasswordEncrypted()
        {
            var provider = Provider();
            Assert.Null(provider.LoadClientSettings());
            provider.SaveClientSettings("user@crm.test", "pw-1", "key-1");
            provider.SaveClientSettings("user@crm.test", "pw-2", "key-2");
            var credential = provider.LoadClientSettings();
            Assert.Equal("pw-2", credential.Password);
            Assert.Equal("key-2", credential.key);
            using (var conn = SqlConnectionBuilder.BuildConnection(new ConnectionInfo { DBServer = "127.0.0.1," + port, Db = "eSYS", User = "crm", Pwd = "Secret-1" }))
                Assert.DoesNotContain("pw-2", EDAL.ExecuteScalar<string>("select crypt_pwd from TS_AZIENDE_CRM", null, "", conn));
        }

        [Fact]
        public void WritesAndReadsTheRunLog()
        {
            var provider = Provider();
            provider.AddLog(3, DateTime.Now.AddMinutes(-1), DateTime.Now, "create successful", "AG1");
            var log = provider.GetLogs().First();
            Assert.Equal(3, log.SentLeads);
            Assert.Equal("AG1 create successful", log.Message);
        }
    }
}
