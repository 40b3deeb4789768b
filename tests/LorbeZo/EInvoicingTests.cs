/*
 * Runs the e-invoicing sender, receiver, downloaders, format converter and company overview
 * through their factories against the hub server from Hub, which supplies the token, item id and
 * endpoints. Received-invoice tests use the three invoices Hub seeds for Recipient, each test
 * working on its own hub id. Upload tests use their own sender ids and numbers so their results
 * stay separate.
 */
using System;
using System.Linq;
using System.Text;
using LorbeZo.EInvoicing;
using LorbeZo.EInvoicing.Interop;
using Xunit;

namespace Tests.LorbeZoClients
{
    /// <summary>The e-invoicing jobs of 014, entered through its COM faces where COM clients enter them.</summary>
    public class EInvoicingTests
    {
        /// <summary>
        /// A new client on every call, given both the read and write endpoints.
        /// </summary>
        static global::LorbeZo.EInvoicing.Interop.IInvoicesSender Sender()
        {
            return new InvoicesSenderFactory().Create("Tests", "TST", "1.0", Hub.Token, "user-1", Hub.ItemId, Hub.Read, Hub.Write);
        }

        static global::LorbeZo.EInvoicing.Interop.IInvoicesReceiver Receiver()
        {
            return new InvoicesReceiverFactory().Create("Tests", "TST", "1.0", Hub.Token, "user-1", Hub.ItemId, Hub.Read, Hub.Write);
        }

        /// <summary>
        /// IssueDate and the content's Data are the same date, and the file name is
        /// sender_number.xml.
        /// </summary>
        static Invoice NewInvoice(string sender, string number)
        {
            return new Invoice
            {
                TransmitterId = sender, SenderId = sender, RecipientId = Hub.Recipient, Id = number, IssueDate = new DateTime(2024, 3, 7),
                FileName = sender + "_" + number + ".xml", FileContent = Hub.Xml(number, "2024-03-07"), FlowType = "SDI",
                DigitalStorage = true, InvoiceTaxPeriod = 2024, EmailForCourtesyMessage = "amministrazione@example.com",
            };
        }

        /// <summary>
        /// Lists every received invoice again, so the status reflects the latest change; Single
        /// throws unless exactly one has this hub id.
        /// </summary>
        static ReceivedInvoice ReceivedNow(string hubId)
        {
            return Receiver().ReceiveInvoices(new ReceiveInvoicesSelectionCriteria { RecipientId = Hub.Recipient }).Single(i => i.HubId == hubId);
        }

        [Fact]
        public void UploadedInvoiceHasItsState()
        {
            var uploaded = Sender().UploadInvoice(NewInvoice("IT11111111111", "V-1"));
            Assert.False(string.IsNullOrEmpty(uploaded.HubId));
            // The hub file name is empty right after upload and comes only with the state.
            Assert.Null(uploaded.HubFileName);

            var state = Sender().GetUploadedInvoiceState(uploaded.HubId);
            Assert.Equal("V-1", state.DocumentNumber);
            Assert.Equal(new DateTime(2024, 3, 7), state.IssueDate);
            // The hub file name is the hub id, an underscore and the uploaded file name, e.g. "X"
            // gives "X_IT11111111111_V-1.xml".
            Assert.Equal(uploaded.HubId + "_IT11111111111_V-1.xml", state.HubFileName);
            Assert.Equal("INVIATO", state.GetCurrentStatusName());
            Assert.False(state.HasSdiMessages());
        }

        [Fact]
        public void UploadWithoutRecipientReportsTheHubError()
        {
            var invoice = NewInvoice("IT11111111111", "V-2");
            invoice.RecipientId = null;
            // The hub echoes the empty value between the dashes.
            Assert.Contains("recipientId -  - must not be empty", Assert.ThrowsAny<Exception>(() => Sender().UploadInvoice(invoice)).Message);
        }

        [Fact]
        public void StatesChangedSinceADateArePagedThrough()
        {
            // Set one second before the uploads, so all 21 fall after the From date.
            var before = DateTime.Now.AddSeconds(-1);
            for (var i = 0; i < 21; i++)
                Sender().UploadInvoice(NewInvoice("IT22222222222", "P-" + i));

            var states = Sender().GetUploadedInvoicesStates(new ActiveInvoicesStatesSelectionCriteria { SenderId = "IT22222222222", LastStatusChangeDateFrom = before });
            // Distinct().Count() checks that each of the 21 numbers comes back through the paged
            // call.
            Assert.Equal(21, states.Select(s => s.DocumentNumber).Distinct().Count());
            // A From date in the future must match nothing.
            Assert.Empty(Sender().GetUploadedInvoicesStates(new ActiveInvoicesStatesSelectionCriteria { SenderId = "IT22222222222", LastStatusChangeDateFrom = DateTime.Now.AddMinutes(1) }));
        }

        [Fact]
        public void ReceivedInvoicesAreListed()
        {
            var invoice = ReceivedNow("rx-download");
            Assert.Equal("A-3", invoice.DocumentNumber);
            Assert.Equal("IT01234567890", invoice.SenderId);
            Assert.Equal(new DateTime(2024, 3, 8, 10, 0, 0), invoice.ReceivedOn);
            Assert.True(invoice.IsSdiFlow());
            // A future From date leaves no received invoices.
            Assert.Empty(Receiver().ReceiveInvoices(new ReceiveInvoicesSelectionCriteria { RecipientId = Hub.Recipient, LastStatusChangeDateFrom = DateTime.Now.AddMinutes(1) }));
        }

        [Fact]
        public void AcceptedInvoiceIsAcceptedOnce()
        {
            Receiver().AcceptInvoice("rx-accept");
            Assert.Equal("ACCETTATO", ReceivedNow("rx-accept").StatusName);
            // A second accept of the same invoice must fail.
            Assert.Contains("already ACCETTATO", Assert.ThrowsAny<Exception>(() => Receiver().AcceptInvoice("rx-accept")).Message);
        }

        [Fact]
        public void RejectionNeedsAReason()
        {
            // An empty reason is refused before the valid rejection is made.
            Assert.Contains("description", Assert.ThrowsAny<Exception>(() => Receiver().RejectInvoice("rx-reject", "")).Message);
            Receiver().RejectInvoice("rx-reject", "Importo errato");
            Assert.Equal("RIFIUTATO", ReceivedNow("rx-reject").StatusName);
        }

        [Fact]
        public void ReceivedInvoiceIsDownloadedAndConfirmed()
        {
            // Create is called through the interface.
            var downloader = ((IInvoicesDownloaderFactory)new global::LorbeZo.EInvoicing.Interop.InvoicesDownloaderFactory()).Create("Tests", "TST", "1.0", Hub.Token, "user-1", Hub.ItemId, Hub.Read, Hub.Write);
            var file = downloader.DownloadInvoiceFile("rx-download");
            Assert.Equal("IT01234567890_A-3.xml", file.Name);
            // The downloaded content must equal the seeded XML exactly.
            Assert.Equal(Hub.Xml("A-3", "2024-03-07"), Encoding.UTF8.GetString(file.Content));
            downloader.ConfirmDownload("rx-download");
            Assert.Contains("not found", Assert.ThrowsAny<Exception>(() => downloader.ConfirmDownload("rx-none")).Message);
        }

        [Fact]
        public void SdiMessagesAreDownloadedAllOrOne()
        {
            var all = new global::LorbeZo.EInvoicing.Interop.SdiMessagesDownloaderFactory().Create("Tests", "TST", "1.0", Hub.Token, "user-1", Hub.ItemId, Hub.Read).DownloadSdiMessagesFiles("rx-download");
            // Messages come back in the order they were seeded: RC, then MT.
            Assert.Equal(new[] { "RC", "MT" }, all.Select(m => m.Type));
            Assert.Equal("<RicevutaConsegna/>", Encoding.UTF8.GetString(all[0].Content));
            Assert.Equal("rx-download", all[0].InvoiceHubId);

            // Uses the non-COM factory, which takes a UserIdentity, to fetch one message by its
            // id.
            var one = global::LorbeZo.EInvoicing.SdiMessagesDownloaderFactory.Create(Hub.Identity, Hub.ItemId, Hub.Read).DownloadSdiMessageFile("rx-download", "m2");
            Assert.Equal("A-3_MT_001.xml.p7m", one.Name);
            // The binary content must come back byte for byte.
            Assert.Equal(Hub.Signed, one.Content);
        }

        [Fact]
        public void InvoiceIsConvertedToHtml()
        {
            // Called for its side effect: it starts the server and sets LORBEZO_HTML_URL before
            // the converter is created.
            Hub.Url("");
            var xml = Encoding.UTF8.GetBytes(Hub.Xml("H-1", "2024-03-07"));
            var html = new InvoiceFormatConverterFactory().Create("html").Convert(ref xml);
            Assert.Contains("DatiGeneraliDocumento / Numero</th><td>H-1</td>", html);
        }

        [Fact]
        public void CompanyOverviewTellsWhatChanged()
        {
            var overviews = CompanyOverviewsFactory.Create(Hub.Identity, Hub.ItemId, Hub.Read);
            // Measured from a date long past, the seeded received invoices count as changed
            // passive invoices; none are active.
            var overview = overviews.GetCompanyOverview(Hub.Recipient, new DateTime(2000, 1, 1));
            Assert.True(overview.ThereArePassiveInvoicesModified);
            Assert.False(overview.ThereAreActiveInvoicesModified);
            Assert.False(overviews.GetCompanyOverview(Hub.Recipient, DateTime.Now.AddMinutes(1)).ThereArePassiveInvoicesModified);
        }
    }
}
