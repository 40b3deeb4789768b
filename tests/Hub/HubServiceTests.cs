/*
 * Starts one FE service installation shared by the test class and runs end-to-end checks of its
 * hub jobs against it. HubInstallation loads the library's schema script into a new FE database on
 * a SQL Server started by Stubs. It copies the built service folder into a temporary directory,
 * points both config files at that server, launches the host under mono and waits until its port
 * accepts connections. It then switches the settings to send through the hub and registers the hub
 * addresses and one company credential. Each test drives the installation through the WCF channel
 * and seeds or reads rows directly with Sql; some also upload to the hub with its client library
 * or run the receiving phase as a separate process.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using QuanoTec.FE.CoreLibrary;
using QuanoTec.FE.CoreLibrary.Albenix;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using QuanoTec.FE.WcfService;
using Xunit;
using File = System.IO.File;

namespace Tests.Hub
{
    /// <summary>
    /// One FE installation for the hub jobs: the FE database on the SQL Server stand-in, the hub
    /// stand-in, and a copy of the service folder (host and FEDocumentProcessing) pointing at them.
    /// </summary>
    public sealed class HubInstallation : IDisposable
    {
        /// <summary>
        /// Company code for the fixture's hub credential and for every invoice the tests add;
        /// HubServiceTests reads it from here.
        /// </summary>
        public const string Company = "ALFA";
        /// <summary>
        /// Computed once, when the type is first used, so every instance in the process shares this
        /// folder; the GUID keeps separate runs apart.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "hubfe-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// WCF channel to the launched host, created only after its port has answered.
        /// </summary>
        public readonly IFEInvoicePAService Service;
        /// <summary>
        /// Port that Stubs.Start returned for the SQL Server; it goes into each config's
        /// FEDataSource and into the connection string of the tests' Sql helper.
        /// </summary>
        public readonly int Sql;
        /// <summary>
        /// Working directory for both the host process and every RunPhase call, so the configs
        /// rewritten below apply to both.
        /// </summary>
        public readonly string Host = Path.Combine(Dir, "host");
        readonly Process process;

        public HubInstallation()
        {
            // The prefix creates the FE database and switches to it, with GO separating the
            // batches, so the library script's objects land in FE.
            var script = Path.Combine(Dir, "fe.sql");
            Directory.CreateDirectory(Dir);
            File.WriteAllText(script, "CREATE DATABASE FE\nGO\nUSE FE\nGO\n" + File.ReadAllText(Path.Combine(Stubs.Root, "017_QuanoTecFECoreLibrary", "sql", "FEDatabase.sql")));
            // The user and password given here are the ones the tests' Sql helper connects with.
            Sql = Stubs.Start("SqlServer", Path.Combine(Dir, "sql"), "sa", "StandIn-Pwd1", script);
            var bin = Path.Combine(Stubs.Root, "019_QuanoTecFEWcfService", "bin", "Debug");
            foreach (var file in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
            {
                // Cutting off bin plus one separator keeps the relative path, so
                // bin/Debug/sub/a.dll is copied to Host/sub/a.dll.
                var target = Path.Combine(Host, file.Substring(bin.Length + 1));
                // File.Copy does not create folders, so each target's folder is made first.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            // The host and FEDocumentProcessing each read their own config, so both must point at
            // the new server.
            foreach (var name in new[] { "QuanoTec.FE.WcfService.exe.config", "FEDocumentProcessing.exe.config" })
            {
                var config = XDocument.Load(Path.Combine(Host, name));
                // Single throws unless exactly one FEDataSource entry exists; the value uses SQL
                // Server's "address,port" form.
                config.Root.Element("appSettings").Elements("add").Single(e => (string)e.Attribute("key") == "FEDataSource").SetAttributeValue("value", "127.0.0.1," + Sql);
                config.Save(Path.Combine(Host, name));
            }
            // The host takes its base address as its only argument, so the free port becomes the
            // service endpoint.
            int port = Stubs.FreePort();
            process = Process.Start(new ProcessStartInfo("mono", "QuanoTec.FE.WcfService.exe http://127.0.0.1:" + port + "/FE") { WorkingDirectory = Host, UseShellExecute = false });
            // Polls every 100 ms for about ten seconds. When the port answers, break leaves the
            // loop. Once i reaches 100, or if the host has exited, the filter no longer matches
            // and the SocketException escapes, so fixture creation fails.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 100 && !process.HasExited) { Thread.Sleep(100); }
            }
            // The binding from Stubs.ServiceBinding must match the one the host exposes at the
            // same address.
            Service = new ChannelFactory<IFEInvoicePAService>(Stubs.ServiceBinding(), "http://127.0.0.1:" + port + "/FE").CreateChannel();

            // Read-modify-write, so other settings keep their stored values while both the B2B and
            // PA routes switch to the hub.
            var settings = Service.RetrieveSettings();
            settings.SendingServiceTypeB2B = (int)SendingServiceType.Hub;
            settings.SendingServiceTypePA = (int)SendingServiceType.Hub;
            Service.UpdateSettings(settings);
            // All five service addresses share the hub server at HubPassThroughTests.Port and
            // differ only by path.
            string hub = "http://127.0.0.1:" + HubPassThroughTests.Port + "/";
            Service.AddHubSettings(new HubSettings { HubReadServiceAddress = hub + "read", HubWriteServiceAddress = hub + "write", AuthenticationServiceAddress = hub + "auth", MessageServiceAddress = hub + "messages", SubjectServiceAddress = hub + "registry" });
            // Tests that upload straight to the hub sign in with this same username, password and
            // application name.
            Service.AddHubCredential(new HubCredential { CompanyCode = Company, ApplicationName = "TEST", Username = "alfa", Password = "Segreto1", CompanyId = "C001" });
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; catching
            // it keeps Dispose from failing.
            try { process.Kill(); } catch (InvalidOperationException) { }
        }
    }

    /// <summary>
    /// xUnit builds a single HubInstallation for every test in this class, so all tests share one
    /// database, one set of settings and one hub. Each test therefore uses its own invoice ids.
    /// </summary>
    public class HubServiceTests : IClassFixture<HubInstallation>
    {
        const string Company = HubInstallation.Company;
        readonly HubInstallation installation;
        readonly IFEInvoicePAService fe;

        public HubServiceTests(HubInstallation installation)
        {
            this.installation = installation;
            fe = installation.Service;
        }

        object Sql(string text, params object[] values)
        {
            using (var c = new SqlConnection("Data Source=127.0.0.1," + installation.Sql + ";Initial Catalog=FE;User ID=sa;Password=StandIn-Pwd1"))
            using (var cmd = new SqlCommand(text, c))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The same number always yields the same bytes, so tests can compare downloaded content
        /// with a fresh call. The number fills both ProgressivoInvio and Numero. With
        /// withRecipientCode false, CodiceDestinatario is left out.
        /// </summary>
        static byte[] FatturaPA(string number, bool withRecipientCode = true)
        {
            return System.Text.Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
                "<FatturaElettronicaHeader><DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdTrasmittente><ProgressivoInvio>" + number +
                "</ProgressivoInvio><FormatoTrasmissione>FPR12</FormatoTrasmissione>" + (withRecipientCode ? "<CodiceDestinatario>ABC1234</CodiceDestinatario>" : "") + "</DatiTrasmissione>" +
                "<CedentePrestatore><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdFiscaleIVA></DatiAnagrafici></CedentePrestatore></FatturaElettronicaHeader>" +
                "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa><Data>2024-03-05</Data><Numero>" + number +
                "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>");
        }

        /// <summary>Runs the FEDocumentProcessing launcher of the service folder and waits for it.</summary>
        void RunPhase(string phase)
        {
            // Runs the launcher script through sh from the host folder so its relative name
            // resolves; the phase name follows "/phase:".
            var psi = new ProcessStartInfo("sh", "FEDocumentProcessing /phase: " + phase) { WorkingDirectory = installation.Host, UseShellExecute = false };
            // Only the child gets this Mono variable, which maps path case and separators during
            // file lookups.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Waits up to two minutes and throws with the phase name on timeout. The exit code is
            // not checked, so a failed phase shows up only in later assertions.
            using (var p = Process.Start(psi))
                if (!p.WaitForExit(120000)) throw new TimeoutException(phase);
        }

        [Fact]
        public void SynchronizingDocuments_SendsHubInvoices_AndTheirStateFollowsTheHub()
        {
            var invoice = new Invoice(DocumentType.InvoiceB2B, "HUB-1")
            {
                CompanyCode = Company, XmlInvoicePA = FatturaPA("H1"), XmlInvoicePAFileName = "IT01234567890_HB001.xml",
                SendingMode = (int)SendingMode.AvailableOnHub, RecipientId = "C002"
            };
            fe.AddInvoice(invoice);
            // Sets the row's State to 11 directly in the database before synchronizing, bypassing
            // the service.
            Sql("UPDATE InvoicePASet SET State = 11 WHERE Id = @p0", "HUB-1");

            // With Send set, synchronization uploads the company's pending invoices; afterwards
            // the sending is Uploaded and has a hub id.
            fe.SynchronizeDocuments(new SynchronizeDocumentsParameters { CompanyCode = Company, Send = true });

            var sent = fe.RetrieveInvoiceState("HUB-1");
            Assert.Equal(SendingServiceType.Hub, sent.SendingServiceType);
            Assert.Equal(InvoicePAProcessingState.Uploaded, sent.ProcessingState);
            Assert.False(string.IsNullOrEmpty(sent.HubInvoice.HubId));
            // Gives the hub a second to move the document on before its state is pulled back.
            Thread.Sleep(1000);

            var state = fe.SynchronizeInvoiceState("HUB-1");
            Assert.Equal((int)ZALVINIA.Hub.Model.DocumentFlowStatusType.DocumentOnHubCertifiedOk, state.HubInvoice.StatusId);
            Assert.Equal(InvoicePAProcessingState.Certified, state.ProcessingState);
            // The last sent file is the signed copy, named after the original plus ".p7m"; its
            // content must equal the bytes that were sent.
            var signed = fe.RetrieveInvoiceLastSentFile("HUB-1");
            Assert.Equal("IT01234567890_HB001.xml.p7m", signed.Name);
            Assert.Equal(FatturaPA("H1"), signed.Content);

            // A later sending keeps its signed file; the first, whose file was emptied, downloads its own.
            Sql("UPDATE HubInvoiceFEPASet SET SignedFileContent = NULL WHERE Sending_Id = (SELECT Id FROM InvoicePASendingSet WHERE InvoicePAId = @p0)", "HUB-1");
            // Adds a second sending row for HUB-1 by hand. Its hub row is linked through the
            // nested Sql call, which reads the newest sending Id.
            Sql("INSERT INTO InvoicePASendingSet (XmlInvoicePA, XmlInvoicePAFileName, SendingDate, SendingState, InvoicePAId, Accepted, AutoResult, SendingServiceType, DocumentType) " +
                "VALUES (@p0, 'again.xml', @p1, 1, 'HUB-1', 0, 0, @p2, 1)", FatturaPA("H1"), DateTime.Now, (int)SendingServiceType.Hub);
            Sql("INSERT INTO HubInvoiceFEPASet (HubId, SignedFileName, SignedFileContent, SendingMode, Sending_Id) VALUES ('H-AGAIN', 'again.xml.p7m', @p0, 0, @p1)",
                FatturaPA("H1"), Sql("SELECT MAX(Id) FROM InvoicePASendingSet"));
            // Names are sorted with the culture comparer, which orders letters case-insensitively.
            // Since "a" sorts before "i", descending order puts "IT01234567890_HB001.xml.p7m"
            // first.
            Assert.Equal(new[] { "IT01234567890_HB001.xml.p7m", "again.xml.p7m" }, fe.RetrieveInvoiceSentFiles("HUB-1").Select(f => f.Name).OrderByDescending(n => n));
        }

        [Fact]
        public void AnInvoiceTheHubSendsThroughSdI_GivesItsSdIResults()
        {
            // No SendingMode is set here, unlike HUB-1.
            fe.AddInvoice(new Invoice(DocumentType.InvoiceB2BIncreased, "HUB-3")
            {
                CompanyCode = Company, XmlInvoicePA = FatturaPA("H3"), XmlInvoicePAFileName = "IT01234567890_HB003.xml", RecipientId = "C002"
            });
            Sql("UPDATE InvoicePASet SET State = 11 WHERE Id = @p0", "HUB-3");

            fe.SynchronizeDocuments(new SynchronizeDocumentsParameters { CompanyCode = Company, Send = true });
            Assert.False(string.IsNullOrEmpty(fe.RetrieveInvoiceState("HUB-3").HubInvoice.HubId));
            // Waits two seconds for the hub's SdI results to become available before the state is
            // pulled.
            Thread.Sleep(2000);

            fe.SynchronizeInvoiceState("HUB-3");
            // Passes if at least one SdI result's file name contains "_RC_".
            Assert.Contains(fe.RetrieveSendingSdIResults("HUB-3"), r => r.FileName.Contains("_RC_"));
        }

        [Fact]
        public void HubPAInvoices_AreDelivered_OrRejectedBySdIWithoutRecipientCode()
        {
            // Only HUB-PA1 carries CodiceDestinatario, so the two invoices are expected to end
            // delivered and rejected. Substring(4) turns "HUB-PA1" into the file name
            // "IT01234567890_PA1.xml". No State update is made here.
            foreach (var id in new[] { "HUB-PA1", "HUB-PA2" })
                fe.AddInvoice(new Invoice(DocumentType.InvoicePA, id)
                {
                    CompanyCode = Company, XmlInvoicePA = FatturaPA(id, id == "HUB-PA1"), XmlInvoicePAFileName = "IT01234567890_" + id.Substring(4) + ".xml", RecipientId = "UFABCD"
                });

            fe.SynchronizeDocuments(new SynchronizeDocumentsParameters { CompanyCode = Company, Send = true });
            // Waits two seconds for the hub to finish both invoices before each state is
            // synchronized.
            Thread.Sleep(2000);

            fe.SynchronizeInvoiceState("HUB-PA1");
            fe.SynchronizeInvoiceState("HUB-PA2");
            var delivered = fe.RetrieveInvoiceState("HUB-PA1");
            Assert.Equal(InvoicePASendingState.Delivered, delivered.SendingState);
            Assert.Equal("Delivered", delivered.HubInvoice.StatusName);
            var rejected = fe.RetrieveInvoiceState("HUB-PA2");
            Assert.Equal(InvoicePASendingState.Rejected, rejected.SendingState);
            Assert.Equal("RejectedBySdI", rejected.HubInvoice.StatusName);
        }

        [Fact]
        public void AnInvoiceTheHubAlreadyHolds_GetsItsSendingRebuiltFromTheHub()
        {
            string hubId;
            string b = "http://127.0.0.1:" + HubPassThroughTests.Port + "/";
            // Uploads directly to the hub with the hub client library, using the same file name
            // and content FE will send for HUB-2, and keeps the hub id.
            var address = new ZALVINIA.Hub.Clients.ServicesAddress { AuthenticationServiceAddress = b + "auth", HubReadServiceAddress = b + "read", HubWriteServiceAddress = b + "write", MessageServiceAddress = b + "messages", SubjectServiceAddress = b + "registry" };
            using (var sender = new ZALVINIA.Hub.Clients.HubSenderClient(address))
            {
                sender.Authenticate(new ZALVINIA.Hub.Model.Credential("alfa", "Segreto1"), "TEST");
                var bundle = new ZALVINIA.Hub.Model.DocumentBundle { Flow = new ZALVINIA.Hub.Model.FlowFactory().Create(ZALVINIA.Hub.Model.FlowType.StoreOnHub), Sender = new ZALVINIA.Hub.Model.Sender("IT01234567890"), Recipient = new ZALVINIA.Hub.Model.Recipient("C002") };
                bundle.AddDocument(new ZALVINIA.Hub.Model.Document(new DateTime(2024, 3, 5), "H2") { File = new ZALVINIA.Hub.Model.File { Metadata = new ZALVINIA.Hub.Model.FileMetadata { Type = ZALVINIA.Hub.Model.FileType.XML, Name = "IT01234567890_HB002.xml" }, Content = FatturaPA("H2") } });
                hubId = sender.UploadDocumentBundle(bundle).DocumentsStates.Single().DocumentIdentity.HubId;
            }
            fe.AddInvoice(new Invoice(DocumentType.InvoiceB2B, "HUB-2")
            {
                CompanyCode = Company, XmlInvoicePA = FatturaPA("H2"), XmlInvoicePAFileName = "IT01234567890_HB002.xml",
                SendingMode = (int)SendingMode.AvailableOnHub, RecipientId = "C002"
            });
            Sql("UPDATE InvoicePASet SET State = 11 WHERE Id = @p0", "HUB-2");

            fe.SynchronizeDocuments(new SynchronizeDocumentsParameters { CompanyCode = Company, Send = true });

            var state = fe.RetrieveInvoiceState("HUB-2");
            // After synchronization, FE must reuse the document already on the hub rather than
            // create a new one.
            Assert.Equal(hubId, state.HubInvoice.HubId);
            Assert.Equal(InvoicePAProcessingState.Uploaded, state.ProcessingState);
        }

        [Fact]
        public void SignedUpCompaniesAndAccountants_ComeFromTheHubRegistry()
        {
            // Page 1 with page size 10 and no filters; the names must come back in exactly this
            // order.
            Assert.Equal(new[] { "Alfa Srl", "Beta Spa", "Studio Gamma" }, fe.RetrieveB2BSignedUpCompanies(Company, "TEST", null, null, 1, 10).Select(c => c.CompanyName));
            // Single throws unless the registry reports exactly one accountant for this company.
            Assert.Equal("Studio Gamma", fe.RetrieveB2BSignedUpAccountants(Company, "TEST").Single().CompanyName);
        }
    
        [Fact]
        public void ReceivingPhase_StoresIncomingB2BInvoices_AndSendsConfirmedAcceptanceAndSharedRefusal()
        {
            // Second credential, for BETA. The test expects documents addressed to "C002-000" to
            // be stored under BETA.
            fe.AddHubCredential(new HubCredential { CompanyCode = "BETA", ApplicationName = "TEST", Username = "beta", Password = "Segreto2", CompanyId = "C002" });
            string b = "http://127.0.0.1:" + HubPassThroughTests.Port + "/";
            var address = new ZALVINIA.Hub.Clients.ServicesAddress { AuthenticationServiceAddress = b + "auth", HubReadServiceAddress = b + "read", HubWriteServiceAddress = b + "write", MessageServiceAddress = b + "messages", SubjectServiceAddress = b + "registry" };
            using (var sender = new ZALVINIA.Hub.Clients.HubSenderClient(address))
            {
                sender.Authenticate(new ZALVINIA.Hub.Model.Credential("alfa", "Segreto1"), "TEST");
                // ToArray runs both uploads now, while sender is still authenticated, because
                // Select is lazy.
                var hubIds = new[] { "B1", "B2" }.Select(number =>
                {
                    var bundle = new ZALVINIA.Hub.Model.DocumentBundle { Flow = new ZALVINIA.Hub.Model.FlowFactory().Create(ZALVINIA.Hub.Model.FlowType.B2B), Transmitter = new ZALVINIA.Hub.Model.Transmitter("IT01234567890"), Sender = new ZALVINIA.Hub.Model.Sender("IT01234567890"), Recipient = new ZALVINIA.Hub.Model.Recipient("C002-000") };
                    bundle.AddDocument(new ZALVINIA.Hub.Model.Document(new DateTime(2024, 3, 5), number) { File = new ZALVINIA.Hub.Model.File { Metadata = new ZALVINIA.Hub.Model.FileMetadata { Type = ZALVINIA.Hub.Model.FileType.XML, Name = "IT01234567890_B2B0" + number + ".xml" }, Content = FatturaPA(number) } });
                    return sender.UploadDocumentBundle(bundle).DocumentsStates.Single().DocumentIdentity.HubId;
                }).ToArray();

                // The first receiving pass imports both documents.
                RunPhase("receiving");

                // Maps each hub id to FE's incoming invoice id through HubIncomingInvoiceB2BSet.
                var ids = hubIds.Select(hubId => (string)Sql("SELECT IncomingInvoice_Id FROM HubIncomingInvoiceB2BSet WHERE HubId = @p0", hubId)).ToArray();
                Assert.Equal("BETA", (string)Sql("SELECT CompanyCode FROM IncomingInvoiceB2BSet WHERE Id = @p0", ids[0]));
                Assert.Equal(FatturaPA("B1"), fe.RetrieveIncomingInvoiceB2BFile(ids[0]).Content);

                // Downloads confirmed on the hub first; then the first is accepted, the second
                // shared (by the VAT id the registry gives) and then refused.
                var beta = fe.Authenticate(HubPassThroughTests.Endpoints(), new Credential { UserName = "beta", Password = "Segreto2" }, "TEST", null);
                // Download confirmation runs as beta, the recipient account, signed in through the
                // hub endpoints.
                foreach (var hubId in hubIds)
                    fe.ConfirmDownloadReceivedFile(HubPassThroughTests.Endpoints(), beta, new InvoiceIdentity { HubId = hubId });
                fe.AcceptIncomingInvoiceB2B(ids[0], "ok");
                fe.ShareIncomingInvoiceB2BWithAccountant(ids[1], fe.RetrieveB2BSignedUpAccountants("BETA", "TEST").Single().VatTaxId);
                // This pass runs after the accept and the share, before the refusal.
                RunPhase("receiving");
                fe.RejectIncomingInvoiceB2B(ids[1], "importo errato");
                // The final pass runs after the refusal, so the hub can hold Accepted for the
                // first invoice and Refuse for the second.
                RunPhase("receiving");

                Assert.Equal(ZALVINIA.Hub.Model.DocumentFlowStatusType.Accepted, sender.GetDocumentState(new ZALVINIA.Hub.Model.DocumentIdentity(hubIds[0])).StatusType);
                Assert.Equal(ZALVINIA.Hub.Model.DocumentFlowStatusType.Refuse, sender.GetDocumentState(new ZALVINIA.Hub.Model.DocumentIdentity(hubIds[1])).StatusType);
                // Sql returns a boxed bool, which Assert.Equal compares to true through Equals.
                Assert.Equal(true, Sql("SELECT SharedWithAccountant FROM IncomingInvoiceB2BSet WHERE Id = @p0", ids[1]));
                // COUNT(*) comes back as int; Convert.ToInt64 lets it compare with 0L.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM RepetitiveErrorSet WHERE DocumentId IN (@p0, @p1)", ids[0], ids[1])));
                // The accountant's account must be able to read the shared document's state.
                using (var accountant = new ZALVINIA.Hub.Clients.HubReceiverClient(address))
                {
                    accountant.Authenticate(new ZALVINIA.Hub.Model.Credential("gamma", "Segreto3"), "TEST");
                    Assert.Equal(hubIds[1], accountant.GetDocumentState(new ZALVINIA.Hub.Model.DocumentIdentity(hubIds[1])).DocumentIdentity.HubId);
                }
            }
        }
    }
}
