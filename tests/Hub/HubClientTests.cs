using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Xunit;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Clients.Exceptions;
using ZALVINIA.Hub.Clients.Registries;
using ZALVINIA.Hub.Model;
using File = System.IO.File;

namespace Tests.Hub
{
    /// <summary>013's clients against the hub stand-in (states move every 0.3 s).</summary>
    public class HubClientTests
    {
        static readonly string Data = CreateData();
        internal static readonly int Port = Stubs.Start("Hub", Data, "0.3");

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

        static ServicesAddress Address()
        {
            string b = "http://127.0.0.1:" + Port + "/";
            return new ServicesAddress
            {
                AuthenticationServiceAddress = b + "auth", HubReadServiceAddress = b + "read", HubWriteServiceAddress = b + "write",
                MessageServiceAddress = b + "messages", SubjectServiceAddress = b + "registry"
            };
        }

        static T SignedIn<T>(T client, string user, string password) where T : HubClient
        {
            client.Authenticate(new Credential(user, password), "TEST");
            return client;
        }

        static byte[] Invoice(string number, bool withRecipientCode = true)
        {
            return Encoding.UTF8.GetBytes("<FatturaElettronica><Header>" + (withRecipientCode ? "<CodiceDestinatario>ABC1234</CodiceDestinatario>" : "") +
                "</Header><Body><Numero>" + number + "</Numero><ImportoTotaleDocumento>122.00</ImportoTotaleDocumento></Body></FatturaElettronica>");
        }

        static DocumentState Upload(HubSenderClient sender, FlowType flow, string recipient, string fileName, byte[] content)
        {
            var bundle = new DocumentBundle { Flow = new FlowFactory().Create(flow), Transmitter = new Transmitter("IT01234567890"), Sender = new Sender("IT01234567890"), Recipient = new Recipient(recipient) };
            bundle.AddDocument(new Document(DateTime.Today, "1/2026") { File = new ZALVINIA.Hub.Model.File { Metadata = new FileMetadata { Type = FileType.XML, Name = fileName }, Content = content } });
            return sender.UploadDocumentBundle(bundle).DocumentsStates.Single();
        }

        static DocumentState WaitFor(HubClient client, string hubId, DocumentFlowStatusType status)
        {
            for (int i = 0; ; i++)
            {
                var state = client.GetDocumentState(new DocumentIdentity(hubId));
                if (state.StatusType == status || i == 50)
                    return state;
                Thread.Sleep(200);
            }
        }

        static string Name() { return "IT01234567890_" + Guid.NewGuid().ToString("N").Substring(0, 5) + ".xml"; }

        [Fact]
        public void Authenticate_GivesToken_AndRefusesWrongPassword()
        {
            using (var client = new HubSenderClient(Address()))
            {
                Assert.False(string.IsNullOrEmpty(client.Authenticate(new Credential("alfa", "Segreto1"), "TEST")));
                var ex = Assert.Throws<FaultException<ZALVINIA.Hub.HubAuthService.AuthenticationException>>(() => client.Authenticate(new Credential("alfa", "Sbagliata"), "TEST"));
                Assert.Equal("401", ex.Detail.code);
            }
        }

        [Fact]
        public void UnknownToken_IsRefused_UnlessCredentialRenewsIt()
        {
            using (var client = new HubSenderClient(Address()))
            {
                client.SetAuthentication(null, "scaduto", "TEST");
                Assert.Throws<FaultException<ZALVINIA.Hub.HubB2BReadApi.AuthenticationException>>(() => client.GetDocumentsStates(DateTime.Today));
                client.SetAuthentication(new Credential("alfa", "Segreto1"), "scaduto", "TEST");
                Assert.NotNull(client.GetDocumentsStates(DateTime.Today));
            }
        }

        [Fact]
        public void SdIUpload_MovesToDelivered_WithSignedFileAndDeliveryReceipt()
        {
            using (var sender = SignedIn(new HubSenderClient(Address()), "alfa", "Segreto1"))
            {
                string name = Name();
                var uploaded = Upload(sender, FlowType.SdI, "ABC1234", name, Invoice("1"));
                Assert.Equal(DocumentFlowStatusType.Loaded, uploaded.StatusType);

                var state = WaitFor(sender, uploaded.DocumentIdentity.HubId, DocumentFlowStatusType.Delivered);
                Assert.Equal(DocumentFlowStatusType.Delivered, state.StatusType);
                Assert.True(state.IsSentToSdI());
                Assert.True(state.Flow.IsPR());
                Assert.False(string.IsNullOrEmpty(state.FileMetadata.ExternalIdentification));

                var document = sender.DownloadDocument(new DocumentIdentity(uploaded.DocumentIdentity.HubId));
                Assert.True(document.DocumentState.IsSigned());
                Assert.Equal(name + ".p7m", document.File.Metadata.HubName);
                Assert.Equal(Invoice("1"), document.File.Content);

                var message = sender.DownloadMessages(new DocumentIdentity(uploaded.DocumentIdentity.HubId)).Single();
                Assert.Equal("RC", message.Type);
                Assert.Contains(state.FileMetadata.ExternalIdentification, Encoding.UTF8.GetString(message.File.Content));

                var ex = Assert.Throws<FileAlreadyLoadedException>(() => Upload(sender, FlowType.SdI, "ABC1234", name, Invoice("1")));
                Assert.Equal(uploaded.DocumentIdentity.HubId, ex.HubIds.Single());
            }
        }

        [Fact]
        public void SdIUpload_WithoutRecipientCode_IsRejectedWithNotice_AndMalformedXmlByTheHub()
        {
            using (var sender = SignedIn(new HubSenderClient(Address()), "alfa", "Segreto1"))
            {
                var uploaded = Upload(sender, FlowType.SdI, "ABC1234", Name(), Invoice("2", false));
                var state = WaitFor(sender, uploaded.DocumentIdentity.HubId, DocumentFlowStatusType.RejectedBySdI);
                Assert.Equal(DocumentFlowStatusType.RejectedBySdI, state.StatusType);
                Assert.Equal("NS", sender.DownloadMessages(state.DocumentIdentity).Single().Type);

                var malformed = Upload(sender, FlowType.SdI, "ABC1234", Name(), Encoding.UTF8.GetBytes("<Fattura>"));
                Assert.Equal(DocumentFlowStatusType.Rejected, malformed.StatusType);
                Assert.NotEmpty(malformed.Errors);
            }
        }

        [Fact]
        public void StatesChangedFrom_ListsOnlyTheSendersDocumentsChangedSinceTheDate()
        {
            using (var sender = SignedIn(new HubSenderClient(Address()), "alfa", "Segreto1"))
            {
                var uploaded = Upload(sender, FlowType.SdI, "ABC1234", Name(), Invoice("3"));
                var filter = new DocumentFilter { SenderId = "IT01234567890", StatusActive = true };
                Assert.Contains(sender.GetDocumentsStatesChangedFrom(filter, DateTime.Now.AddMinutes(-1)), s => s.DocumentIdentity.HubId == uploaded.DocumentIdentity.HubId);
                Assert.Empty(sender.GetDocumentsStatesChangedFrom(filter, DateTime.Now.AddMinutes(1)));
            }
        }

        [Fact]
        public void B2BInvoice_IsReceived_Downloaded_Confirmed_AcceptedOrRejected_ByTheRecipient()
        {
            using (var sender = SignedIn(new HubSenderClient(Address()), "alfa", "Segreto1"))
            using (var receiver = SignedIn(new HubReceiverClient(Address()), "beta", "Segreto2"))
            {
                var first = Upload(sender, FlowType.B2B, "C002-000", Name(), Invoice("4"));
                var second = Upload(sender, FlowType.B2B, "C002-000", Name(), Invoice("5"));

                var received = receiver.GetDocumentsChangedFrom(new DocumentFilter { RecipientId = "C002-ALL" }, DateTime.Now.AddMinutes(-1));
                Assert.Contains(received, s => s.DocumentIdentity.HubId == first.DocumentIdentity.HubId && s.StatusType == DocumentFlowStatusType.AvailableOnHub);
                Assert.Equal(Invoice("4"), receiver.DownloadFile(first.DocumentIdentity).Content);

                receiver.ConfirmDocumentDownload(first.DocumentIdentity);
                Assert.Equal(DocumentFlowStatusType.ReceivedByRecipient, receiver.GetDocumentState(first.DocumentIdentity).StatusType);
                var again = Assert.Throws<FaultException<ZALVINIA.Hub.HubB2BWriteApi.ValidationException>>(() => receiver.ConfirmDocumentDownload(first.DocumentIdentity));
                Assert.Equal("406", again.Detail.code);

                receiver.AcceptDocument(first.DocumentIdentity, "ok");
                receiver.RejectDocument(second.DocumentIdentity, "importo errato");
                Assert.Equal(DocumentFlowStatusType.Accepted, sender.GetDocumentState(first.DocumentIdentity).StatusType);
                Assert.Equal(DocumentFlowStatusType.Refuse, sender.GetDocumentState(second.DocumentIdentity).StatusType);
                Assert.Throws<FaultException<ZALVINIA.Hub.HubB2BWriteApi.ValidationException>>(() => sender.AcceptDocument(second.DocumentIdentity, "non sono il destinatario"));
            }
        }

        [Fact]
        public void Registry_GivesCompanyIdByFiscalId_SignedUpCompaniesAndAccountants()
        {
            using (var sender = SignedIn(new HubSenderClient(Address()), "alfa", "Segreto1"))
            {
                var registry = new HubRegistryClient("TEST", Address(), 0);
                registry.SetAuthentication(sender.Authenticate(new Credential("alfa", "Segreto1"), "TEST"));
                Assert.Equal("C002", registry.GetLorbeZoCompanyId("09876543210"));
                Assert.Null(registry.GetLorbeZoCompanyId("00000000000"));
                registry.Close();

                Assert.Equal(new[] { "C001", "C002", "S001" }, sender.GetSignedUpCompanies(null, null, 1, 10).Select(c => c.Id));
                Assert.Equal(new[] { "C002" }, sender.GetSignedUpCompanies(null, null, 2, 1).Select(c => c.Id));
                var accountant = sender.GetSignedUpAccountants("C001").Single();
                Assert.Equal("Studio Gamma", accountant.CompanyName);
                Assert.Empty(sender.GetSignedUpAccountants("S001"));
            }
        }

        [Fact]
        public void ConvertInvoiceInHtmlFormat_RendersTheInvoiceOnTheHub()
        {
            using (var receiver = SignedIn(new HubReceiverClient(Address()), "beta", "Segreto2"))
            {
                string html = receiver.ConvertInvoiceInHtmlFormat(Invoice("6"));
                Assert.Contains("<b>ImportoTotaleDocumento</b>: 122.00", html);
            }
        }
    }
}
