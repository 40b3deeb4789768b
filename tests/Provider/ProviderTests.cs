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
    // Mono may fail when application domains are made and unloaded side by side: one at a time.
    [Collection("AppDomains")]
    public class ProviderTests
    {
        /// <summary>
        /// The provider runs in an application domain of its own, whose config file names the
        /// folder of Connection.info: in this process the archive's SOAP proxies replace the
        /// configuration system (Mono's System.Web), which drops the test assembly's appSettings.
        /// </summary>
        static readonly Lazy<InDomain> domain = new Lazy<InDomain>(() =>
        {
            // The appSettings keys name the folders under which Connection.info is kept, as
            // ConnInfoTests checks; the config file name is random so runs do not collide.
            string config = Path.Combine(Path.GetTempPath(), "provider-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"Config.RootFolder\" value=\"ProviderTests\" />" +
                "<add key=\"Config.AppFolder\" value=\"EasyCrm\" /></appSettings></configuration>");
            // The domain uses the test output as its base, so it loads the same assemblies;
            // CreateInstanceAndUnwrap returns a proxy whose calls run inside that domain. Lazy
            // makes the first test create it and every later test share it.
            var d = AppDomain.CreateDomain("provider", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            return (InDomain)d.CreateInstanceAndUnwrap(typeof(InDomain).Assembly.FullName, typeof(InDomain).FullName);
        });

        /// <summary>
        /// A null result means the body passed; otherwise the text is the failure, shown by the
        /// assertion.
        /// </summary>
        static void Run(string test) => Assert.Null(domain.Value.Run(test));

        [Fact] public void ConnectsFromTheSessionAndChecksTheModuleLicence() => Run(nameof(ConnectsFromTheSessionAndChecksTheModuleLicence));
        [Fact] public void ListsAgentsAndTheirChangedCustomersOnce() => Run(nameof(ListsAgentsAndTheirChangedCustomersOnce));
        [Fact] public void ReadsTheContactsOfACompany() => Run(nameof(ReadsTheContactsOfACompany));
        [Fact] public void StoresTheCredentialsWithTheirPasswordEncrypted() => Run(nameof(StoresTheCredentialsWithTheirPasswordEncrypted));
        [Fact] public void WritesAndReadsTheRunLog() => Run(nameof(WritesAndReadsTheRunLog));
    }

    /// <summary>The provider tests' bodies, run by name in the provider's domain.</summary>
    public class InDomain : MarshalByRefObject
    {
        const string Assembly = "ObraTia.EasyCrm.Alrilix", Factory = "ObraTia.EasyCrm.Alrilix.AlrilixEasyCrmDataProviderFactory";
        /// <summary>
        /// Static fields live per application domain, so this data folder and the port below belong
        /// to the provider's domain and survive between tests.
        /// </summary>
        static readonly string data = Path.Combine(Path.GetTempPath(), "provider-" + Guid.NewGuid().ToString("N"));
        static int port;

        /// <summary>Runs one test body; null when it passes, else the failure.</summary>
        public string Run(string test)
        {
            try
            {
                Setup();
                // Test bodies are private instance methods, hence NonPublic | Instance; Invoke
                // wraps their exceptions in TargetInvocationException, which the first catch
                // unwraps so the report shows the body's own failure.
                GetType().GetMethod(test, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
                return null;
            }
            catch (System.Reflection.TargetInvocationException e) { return e.InnerException.ToString(); }
            catch (Exception e) { return e.ToString(); }
        }

        static void Setup()
        {
            // Connection.info (folder named in the domain's config) holds the base connection, written anew for each test.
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
            Exec("eSYS", "insert into TS_LICENZIATARI (cod_licenziatario,nome_server,nome_dbsistema,nome_dbconnessioni) values (@P0,@P1,'eSYS','eSYS')", "LICENZIATARIO_BASE", "127.0.0.1," + port);
            // Session S-1 belongs to user mario, and its connection XML names DB_SAMPLE, the
            // database a provider bound to S-1 then reads.
            Exec("eSYS", "insert into TS_ACCESSI (id_sessione,cod_utente,xml_connessione) values (@P0,'mario',@P1)", "S-1", "<ConnectionInfo><Db>DB_SAMPLE</Db></ConnectionInfo>");
            // Rows are stamped with the current time so they count as changed on the first
            // incremental company list; the agent's sig_tel_res and the customer's sig_tel_fis
            // come back from the lists as "0101;" and "0202".
            Exec("DB_SAMPLE", "insert into CA_ANAGRAFICHE (cod_anagra,des_ragsoc,des_cogn,des_nome,des_email1,sig_tel_res,ind_dom_diverso,dat_utente_mod) values ('AG1','Agente Uno','Rossi','Mario','mario@agent.test','0101','0',@P0)", DateTime.Now);
            Exec("DB_SAMPLE", "insert into CA_ANAGRAFICHE (cod_anagra,des_ragsoc,des_email1,des_email2,sig_tel_fis,ind_dom_diverso,dat_utente_mod) values ('C1','Cliente Srl','a@c1.test','b@c1.test','0202','1',@P0)", DateTime.Now);
            // AG1 becomes an agent and C1 a customer assigned to it, the pair the list test
            // expects.
            Exec("DB_SAMPLE", "insert into CO_AGENTI (cod_agente) values ('AG1')");
            Exec("DB_SAMPLE", "insert into CO_CLIFOR (cod_clifor,cod_agente,dat_utente_mod) values ('C1','AG1',@P0)", DateTime.Now);
            Exec("DB_SAMPLE", "insert into CA_CONTATTI (guid_contatto,cod_anagra,des_cogn,des_nome,sig_tel) values ('G-1','C1','Bianchi','Anna','0303')");
        }

        static void Exec(string db, string statement, params object[] pars)
        {
            using (var conn = SqlConnectionBuilder.BuildConnection(new ConnectionInfo { DBServer = "127.0.0.1," + port, Db = db, User = "crm", Pwd = "Secret-1" }))
                EDAL.ExecuteNonQuery(statement, pars, conn);
        }

        /// <summary>
        /// Each call builds a new provider through the factory and binds it to a session; an
        /// unknown session throws there.
        /// </summary>
        IDataProvider Provider(string session = "S-1")
        {
            var provider = ((IDataProviderFactory)FactoryHelper.CreateObjectInstance(Assembly, Factory)).CreateDataProvider();
            provider.SetConnectionData(session);
            return provider;
        }

        void ConnectsFromTheSessionAndChecksTheModuleLicence()
        {
            var provider = Provider();
            // The same provider answers false, then true once the module row exists, so it reads
            // the licence on each call rather than keeping the first answer.
            Assert.False(provider.IsEasyCrmEnabled());
            Exec("DB_SAMPLE", "insert into TS_MODULAZI (cod_azienda,cod_modulo) values ('SAMPLE','TSCRM')");
            Assert.True(provider.IsEasyCrmEnabled());
            Assert.ThrowsAny<Exception>(() => Provider("S-unknown"));
        }

        void ListsAgentsAndTheirChangedCustomersOnce()
        {
            var provider = Provider();
            var agent = provider.AgentsList().Single();
            Assert.Equal("AG1", agent.Code);
            Assert.Equal("mario@agent.test", agent.Email);
            Assert.Equal("0101;", agent.Phone);

            // false asks for customers changed since the last run and true for all of them, as the
            // calls below show.
            var companies = provider.GetCompaniesList(new List<Agent> { agent }, false);
            var company = companies.Single();
            Assert.Equal("C1", company.code);
            Assert.Equal("0202", company.phones.Single().Number);
            Assert.Equal(new[] { "mario@agent.test" }, company.salesPersons);
            // The run wrote the agent's watermark, so nothing has changed since.
            Assert.Empty(provider.GetCompaniesList(new List<Agent> { agent }, false));
            Assert.Single(provider.GetCompaniesList(new List<Agent> { agent }, true));

            // A null agent list keeps a watermark of its own: C1 still counts as changed here
            // after the agent-list runs above, then not on the repeat.
            Assert.Equal("C1", provider.GetCompaniesList(null, false).Single().code);
            Assert.Empty(provider.GetCompaniesList(null, false));
            Assert.Single(provider.GetCompaniesList(null, true));
            Assert.True(provider.LastUpdate() > DateTime.Now.AddMinutes(-5));
        }

        void ReadsTheContactsOfACompany()
        {
            var contact = Provider().GetContactsList(new Company { code = "C1" }).Single();
            Assert.Equal("Bianchi", contact.surname);
            Assert.Equal("0303", contact.phones.Single().Number);
        }

        void StoresTheCredentialsWithTheirPasswordEncrypted()
        {
            var provider = Provider();
            // Null until credentials are first saved; the second save replaces the first rather
            // than adding to it.
            Assert.Null(provider.LoadClientSettings());
            provider.SaveClientSettings("user@crm.test", "pw-1", "key-1");
            provider.SaveClientSettings("user@crm.test", "pw-2", "key-2");
            var credential = provider.LoadClientSettings();
            Assert.Equal("pw-2", credential.Password);
            Assert.Equal("key-2", credential.key);
            // The stored crypt_pwd in eSYS must not hold the password as plain text.
            using (var conn = SqlConnectionBuilder.BuildConnection(new ConnectionInfo { DBServer = "127.0.0.1," + port, Db = "eSYS", User = "crm", Pwd = "Secret-1" }))
                Assert.DoesNotContain("pw-2", EDAL.ExecuteScalar<string>("select crypt_pwd from TS_AZIENDE_CRM", null, "", conn));
        }

        void WritesAndReadsTheRunLog()
        {
            var provider = Provider();
            provider.AddLog(3, DateTime.Now.AddMinutes(-1), DateTime.Now, "create successful", "AG1");
            var log = provider.GetLogs().First();
            Assert.Equal(3, log.SentLeads);
            // The message comes back with the agent code and a space before it.
            Assert.Equal("AG1 create successful", log.Message);
        }
    }
}
