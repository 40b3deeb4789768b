using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using QuanoTec.FE.CoreLibrary;
using QuanoTec.FE.CoreLibrary.Albenix;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using QuanoTec.FE.WcfService;
using Tests.FE;
using Xunit;
using File = System.IO.File;

namespace Tests.Hub
{
    /// <summary>
    /// The FE service's hub pass-through operations (019 over its binding) on the hub stand-in.
    /// </summary>
    public class HubPassThroughTests : IClassFixture<FEHost>
    {
        /// <summary>The hub stand-in of the hub tests (states move every 0.3 s).</summary>
        internal static readonly int Port = Stubs.Start("Hub", CreateData(), "0.3");

        readonly IFEInvoicePAService fe;

        /// <summary>
        /// Each users line is user;password;company id. C001 and C002 name S001, the studio
        /// company, in their last field.
        /// </summary>
        static string CreateData()
        {
            var dir = Path.Combine(Path.GetTempPath(), "hub-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "users.txt"), new[] { "alfa;Segreto1;C001", "beta;Segreto2;C002", "gamma;Segreto3;S001" });
            File.WriteAllLines(Path.Combine(dir, "companies.txt"), new[]
            {
                "C001;IT01234567890;01234567890;Alfa Srl;Azienda;Milano;S001",
                "C002;IT09876543210;09876543210;Beta Spa;Azienda;Roma;S001",
                "S001;IT05555555555;05555555555;Studio Gamma;Commercialista;Milano;"
            });
            return dir;
        }

        public HubPassThroughTests(FEHost host)
        {
            fe = host.Client();
        }

        internal static ServicesEndpoints Endpoints()
        {
            string b = "http://127.0.0.1:" + Port + "/";
            return new ServicesEndpoints
            {
                AuthenticationServiceEndpoint = b + "auth", ReadServiceEndpoint = b + "read", WriteServiceEndpoint = b + "write",
                MessageServiceEndpoint = b + "messages", RegistryServiceEndpoint = b + "registry"
            };
        }

        Account SignIn(string user, string password)
        {
            // Signs in through the FE service with application name "TEST". The returned Account
            // is passed to every later call.
            return fe.Authenticate(Endpoints(), new Credential { UserName = user, Password = password }, "TEST", null);
        }

        UploadInvoiceResult Upload(Account account, string number, string recipientId, string fileName = null)
        {
            var invoice = new Invoice
            {
                Id = Guid.NewGuid().ToString(), DocumentType = 2, TransmitterId = "IT01234567890", SenderId = "IT01234567890",
                RecipientId = recipientId, InvoiceDate = DateTime.Today, InvoiceNumber = number,
                XmlInvoicePAFileName = fileName ?? "IT01234567890_" + Guid.NewGuid().ToString("N").Substring(0, 5) + ".xml",
                XmlInvoicePA = Encoding.UTF8.GetBytes("<FatturaElettronica><CodiceDestinatario>ABC1234</CodiceDestinatario><Numero>" + number + "</Numero></FatturaElettronica>")
            };
            return fe.UploadInvoice(Endpoints(), account, invoice);
        }

        InvoiceState WaitForEnd(Account account, string hubId)
        {
            for (int i = 0; ; i++)
            {
                var state = fe.GetInvoiceState(Endpoints(), account, new InvoiceIdentity { HubId = hubId });
                // Polls every 250 ms for at most 41 rounds (about 10 s). On the 41st round (i ==
                // 40), it returns the state even if it is not Completed, so the caller's assert
                // reports the last state.
                if (state.ProcessingState == InvoicePAProcessingState.Completed || i == 40)
                    return state;
                Thread.Sleep(250);
            }
        }

        [Fact]
        public void Authenticate_GivesAccountWithToken_AndRefusesWrongPassword()
        {
            Assert.False(string.IsNullOrEmpty(SignIn("alfa", "Segreto1").Token));
            Assert.ThrowsAny<FaultException>(() => SignIn("alfa", "Sbagliata"));
        }

        [Fact]
        public void UploadedInvoice_IsTrackedToDelivery_WithSignedFileAndSdIResults()
        {
            var account = SignIn("alfa", "Segreto1");
            var uploaded = Upload(account, "10", "ABC1234");
            // Straight after upload, the invoice is waiting for a result and is marked as sent
            // through the hub.
            Assert.Equal(InvoicePASendingState.WaitingForResult, uploaded.SendingState);
            Assert.Equal(SendingServiceType.Hub, uploaded.SendingServiceType);

            var state = WaitForEnd(account, uploaded.HubId);
            Assert.Equal(InvoicePAProcessingState.Completed, state.ProcessingState);
            Assert.Equal(InvoicePASendingState.Delivered, state.SendingState);
            Assert.False(string.IsNullOrEmpty(state.SdIId));
            // Asking for states changed since one minute ago must include this upload.
            Assert.Contains(fe.GetActiveInvoicesStatesChangedFrom(Endpoints(), account, "IT01234567890", DateTime.Now.AddMinutes(-1)), s => s.HubInvoice.HubId == uploaded.HubId);

            var identity = new InvoiceIdentity { HubId = uploaded.HubId };
            Assert.EndsWith(".xml.p7m", fe.DownloadInvoiceSignedFile(Endpoints(), account, identity).Name);
            // Single requires exactly one SdI result for the delivered invoice.
            var result = fe.DownloadSendingSdIResults(Endpoints(), account, identity).Single();
            Assert.Contains("_RC_", result.FileName);
            Assert.Equal((int)SendingResultType.DeliveryNotification, result.ResultType);
        }

        [Fact]
        public void AFileAlreadyUploaded_IsRefusedByTheHub()
        {
            var account = SignIn("alfa", "Segreto1");
            string name = "IT01234567890_" + Guid.NewGuid().ToString("N").Substring(0, 5) + ".xml";
            Upload(account, "11", "ABC1234", name);
            // The fault text for a repeated file name contains the name itself.
            Assert.Contains("File già caricato: " + name, Assert.ThrowsAny<FaultException>(() => Upload(account, "11", "ABC1234", name)).Message);
        }

        [Fact]
        public void CompanyInvoices_AreReceived_Downloaded_Confirmed_AcceptedAndRejected()
        {
            var sender = SignIn("alfa", "Segreto1");
            var first = Upload(sender, "20", "C002");
            var second = Upload(sender, "21", "C002");
            WaitForEnd(sender, second.HubId);

            var receiver = SignIn("beta", "Segreto2");
            var company = new Company { ApplicationName = "TEST", CompanyCode = "BETA", CompanyId = "C002", LastReceivingDate = DateTime.Now.AddMinutes(-5) };
            // Only the two invoices uploaded here are kept from what C002 received since five
            // minutes ago.
            var received = fe.ReceiveCompanyInvoices(Endpoints(), receiver, company).ReceivedInvoices.Where(r => r.HubId == first.HubId || r.HubId == second.HubId).ToList();
            Assert.Equal(2, received.Count);
            Assert.All(received, r => Assert.False(string.IsNullOrEmpty(r.KeySource)));
            Assert.All(received, r => Assert.Equal((int)InvoiceStatus.Received, r.Status));

            var identity = new InvoiceIdentity { HubId = first.HubId };
            Assert.Contains("<Numero>20</Numero>", Encoding.UTF8.GetString(fe.DownloadReceivedFile(Endpoints(), receiver, identity).Content));
            fe.ConfirmDownloadReceivedFile(Endpoints(), receiver, identity);
            // Confirming a second time must not fault.
            fe.ConfirmDownloadReceivedFile(Endpoints(), receiver, identity);
            // After the download is confirmed, the invoice is reported as Ready and Completed.
            var ready = fe.ReceiveCompanyInvoices(Endpoints(), receiver, company).ReceivedInvoices.Single(r => r.HubId == first.HubId);
            Assert.Equal((int)InvoiceStatus.Ready, ready.Status);
            Assert.True(ready.Completed);

            fe.AcceptReceivedInvoice(Endpoints(), receiver, identity, "ok");
            fe.RejectReceivedInvoice(Endpoints(), receiver, new InvoiceIdentity { HubId = second.HubId }, "importo errato");
            // The sender sees the acceptance, and the rejected invoice carries hub status id 12.
            Assert.True(fe.GetInvoiceState(Endpoints(), sender, identity).Accepted);
            Assert.Equal(12, fe.GetInvoiceState(Endpoints(), sender, new InvoiceIdentity { HubId = second.HubId }).HubInvoice.StatusId);
            // Only the recipient may accept, so the sender's attempt must fault.
            Assert.ThrowsAny<FaultException>(() => fe.AcceptReceivedInvoice(Endpoints(), sender, identity, "non sono il destinatario"));
        }

        [Fact]
        public void HtmlConversion_AndCompanyIdByFiscalId_AreAnsweredByTheHub()
        {
            var account = SignIn("beta", "Segreto2");
            Assert.Contains("<b>Numero</b>: 7", fe.ConvertInvoiceInHtmlFormat(Endpoints(), account, Encoding.UTF8.GetBytes("<Fattura><Numero>7</Numero></Fattura>")));
            // The fiscal id IT01234567890 belongs to C001 in companies.txt.
            Assert.Equal("C001", fe.GetLorbeZoCompanyId(Endpoints(), account, "IT01234567890"));
        }
    }
}
