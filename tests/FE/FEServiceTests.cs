using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Model;
using Xunit;
using DocumentType = QuanoTec.FE.Enumerations.DocumentType;
using File = System.IO.File;

namespace Tests.FE
{
    /// <summary>
    /// xUnit builds one FEHost for the whole class and passes it to each test instance, so all
    /// tests in the class share the service and its database.
    /// </summary>
    public class FEServiceTests : IClassFixture<FEHost>
    {
        readonly FEHost host;

        /// <summary>
        /// This is a minimal FatturaPA with document type TD01, a date and number 9. The hub test
        /// reuses it with the number swapped to 7.
        /// </summary>
        const string Xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica versione=\"FPA12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
            "<FatturaElettronicaHeader><DatiTrasmissione><CodiceDestinatario>UFABCD</CodiceDestinatario></DatiTrasmissione></FatturaElettronicaHeader><FatturaElettronicaBody>" +
            "<DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Data>2024-03-05</Data><Numero>9</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>";

        public FEServiceTests(FEHost host)
        {
            this.host = host;
        }

        [Fact]
        public void GetServiceInfoAnswersFromTheHost()
        {
            var info = host.Client().GetServiceInfo();

            Assert.Equal("4.9", info.CompatibleClientVersions);
            Assert.Equal("4.9.0.0", info.ServiceVersion.FileVersion);
        }

        [Fact]
        public void FaultsCarryTheTextOfTheError()
        {
            // ThrowsAny also accepts subclasses of FaultException, such as FaultException<T>.
            var ex = Assert.ThrowsAny<FaultException>(() => host.Client().RetrieveInvoiceState("no-such-invoice"));

            Assert.StartsWith("Source: ", ex.Message);
            // The fault message must carry both the requested id and the Italian "not found in
            // archive" text.
            Assert.Contains("no-such-invoice : fattura non trovata in archivio", ex.Message);
        }

        [Fact]
        public void SentInvoiceReachesTheFepaService()
        {
            var data = Path.Combine(Path.GetTempPath(), "fe-fepa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            // This FEPA user and password must match the credential added for company E9 a few
            // lines below.
            File.WriteAllText(Path.Combine(data, "users.txt"), "ente9 Segreta-9\n");
            int fepa = Stubs.Start("Fepa", data);
            var client = host.Client();
            // Settings are read, changed and written back, so only the PA sending type changes.
            var settings = client.RetrieveSettings();
            settings.SendingServiceTypePA = (int)SendingServiceType.WebServiceFEPA;
            client.UpdateSettings(settings);
            client.AddFEPASettings(new FEPASettings { DirectionModeType = (int)FEPADirectionModeType.Active, WebServiceBaseAddressActive = "http://127.0.0.1:" + fepa + "/attiva/" });
            client.AddFEPACredential(new FEPACredential { CompanyCode = "E9", Username = "ente9", Password = "Segreta-9" });

            // The lock's start time is taken before sending, so the wait can tell a new processing
            // run from an earlier one.
            var start = host.Sql("SELECT StartDate FROM ElabDocSignalSet");
            client.SendInvoice(new Invoice(DocumentType.InvoicePA, "pa-9") { CompanyCode = "E9", XmlInvoicePA = Encoding.UTF8.GetBytes(Xml), XmlInvoicePAFileName = "IT01234567890_PA009.xml" });

            WaitForTheRunAfter(start);
            Assert.True(File.Exists(Path.Combine(data, "sent", "ente9", client.RetrieveInvoiceState("pa-9").FEPAFatturaPA.IdFattura + "_IT01234567890_PA009.xml")));
        }

        [Fact]
        public void IncomingB2BInvoicesAreReceivedFromTheHub()
        {
            var data = Path.Combine(Path.GetTempPath(), "fe-hub-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            // Each users line is user;password;company id. Beta (C002) is the recipient whose
            // credential the service gets below.
            File.WriteAllLines(Path.Combine(data, "users.txt"), new[] { "alfa;Segreto1;C001", "beta;Segreto2;C002" });
            File.WriteAllLines(Path.Combine(data, "companies.txt"), new[] { "C001;IT01234567890;01234567890;Alfa Srl;Azienda;Milano;", "C002;IT09876543210;09876543210;Beta Spa;Azienda;Roma;" });
            string hub = "http://127.0.0.1:" + Stubs.Start("Hub", data, "0.3") + "/";
            var content = Encoding.UTF8.GetBytes(Xml.Replace("<Numero>9</Numero>", "<Numero>7</Numero>"));
            // This upload goes straight to the hub as alfa, without the FE service. The client is
            // disposed once the bundle is uploaded.
            using (var sender = new HubSenderClient(new ServicesAddress { AuthenticationServiceAddress = hub + "auth", HubReadServiceAddress = hub + "read", HubWriteServiceAddress = hub + "write", MessageServiceAddress = hub + "messages", SubjectServiceAddress = hub + "registry" }))
            {
                sender.Authenticate(new Credential("alfa", "Segreto1"), "TEST");
                var bundle = new DocumentBundle { Flow = new FlowFactory().Create(FlowType.B2B), Transmitter = new Transmitter("IT01234567890"), Sender = new Sender("IT01234567890"), Recipient = new Recipient("C002-000") };
                bundle.AddDocument(new Document(DateTime.Today, "7") { File = new ZALVINIA.Hub.Model.File { Metadata = new FileMetadata { Type = FileType.XML, Name = "IT01234567890_B2B07.xml" }, Content = content } });
                sender.UploadDocumentBundle(bundle);
            }
            var client = host.Client();
            client.AddHubSettings(new HubSettings { AuthenticationServiceAddress = hub + "auth", HubReadServiceAddress = hub + "read", HubWriteServiceAddress = hub + "write", MessageServiceAddress = hub + "messages", SubjectServiceAddress = hub + "registry" });
            // The hub credential is stored under company code H2, and both the receive call and
            // the query filter on that same code.
            client.AddHubCredential(new HubCredential { CompanyCode = "H2", ApplicationName = "TEST", Username = "beta", Password = "Segreto2", CompanyId = "C002" });

            client.ReceiveIncomingInvoices(new IncomingInvoiceB2BFilterCriteria { CompayCode = "H2" });

            // Single fails the test if the service received no invoice or more than one.
            var received = client.RetrieveAllIncomingInvoicesB2B(new IncomingInvoiceB2BFilterCriteria { CompayCode = "H2" }).Single();
            Assert.Equal(content, client.RetrieveIncomingInvoiceB2BFile(received.Id).Content);
        }

        /// <summary>Waits until a processing run started after the given lock start has released the lock.</summary>
        void WaitForTheRunAfter(object start)
        {
            // A row counts as released when Status is 1 and its EndDate is not before its
            // StartDate.
            const string released = "SELECT COUNT(*) FROM ElabDocSignalSet WHERE Status = 1 AND EndDate >= StartDate";
            // This polls every 100 ms for at most 600 rounds (about 60 s) while the StartDate is
            // still the captured one or no row is released. For example, if the start was T0 and a
            // run begins at T1 but has not yet ended, the loop keeps waiting. The static Equals
            // compares the boxed values and also copes with null.
            for (int i = 0; i < 600 && (Equals(host.Sql("SELECT StartDate FROM ElabDocSignalSet"), start) || (int)host.Sql(released) == 0); i++)
                Thread.Sleep(100);
            // If the loop ran out, these asserts fail and report whether no new run began or the
            // lock was never released.
            Assert.NotEqual(start, host.Sql("SELECT StartDate FROM ElabDocSignalSet"));
            Assert.Equal(1, (int)host.Sql(released));
        }
    }
}
