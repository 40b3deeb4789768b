using System;
using System.Text;
using LorbeZo.EInvoicing.Interop;

namespace ComClient
{
    /// <summary>
    /// E-invoicing (014): ComClient EInvoicing hubUrl id secret senderId recipientId uploads an
    /// invoice from senderId and reads its state, lists what recipientId received with the SdI
    /// messages of each, downloads and confirms the first, and renders the uploaded XML as HTML.
    /// Read API at hubUrl/read/api/v2, write API at hubUrl/write/api/v2; the HTML host is the
    /// LORBEZO_HTML_URL setting.
    /// </summary>
    public static class EInvoicingExample
    {
        static dynamic Create(string progId) { return Microsoft.VisualBasic.Interaction.CreateObject(progId); }

        public static void Run(string[] args)
        {
            string token = SecurityExample.SignIn(args[1], args[2]), read = args[0] + "/read/api/v2", write = args[0] + "/write/api/v2";
            var xml = "<FatturaElettronica><FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><Data>2024-03-07</Data>" +
                "<Numero>EX-1</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></FatturaElettronica>";

            dynamic invoice = Create("LorbeZo.EInvoicing.Interop.Invoice");
            invoice.TransmitterId = args[3];
            invoice.SenderId = args[3];
            invoice.RecipientId = args[4];
            invoice.Id = "EX-1";
            invoice.IssueDate = new DateTime(2024, 3, 7);
            invoice.FileName = args[3] + "_EX-1.xml";
            invoice.FileContent = xml;
            invoice.FlowType = "SDI";
            IInvoicesSender sender = Create("LorbeZo.EInvoicing.Interop.InvoicesSenderFactory").Create("ComClient", "COMCLIENT", "1.0", token, "user-1", "item-1", read, write);
            dynamic state = sender.GetUploadedInvoiceState(sender.UploadInvoice(invoice).HubId);
            Console.WriteLine("Uploaded " + state.HubId + ": " + state.DocumentNumber + " " + state.HubFileName + " " + state.GetCurrentStatusName());

            dynamic criteria = Create("LorbeZo.EInvoicing.Interop.ReceiveInvoicesSelectionCriteria");
            criteria.RecipientId = args[4];
            IInvoicesReceiver receiver = Create("LorbeZo.EInvoicing.Interop.InvoicesReceiverFactory").Create("ComClient", "COMCLIENT", "1.0", token, "user-1", "item-1", read, write);
            ISdiMessagesDownloader messages = Create("LorbeZo.EInvoicing.Interop.SdiMessagesDownloaderFactory").Create("ComClient", "COMCLIENT", "1.0", token, "user-1", "item-1", read);
            var received = receiver.ReceiveInvoices(criteria);
            foreach (var r in received)
                Console.WriteLine("Received " + r.HubId + ": " + r.DocumentNumber + " from " + r.SenderId + ", " + r.StatusName + ", " + messages.DownloadSdiMessagesFiles(r.HubId).Length + " SdI messages");
            if (received.Length > 0)
            {
                IInvoicesDownloader downloader = ((IInvoicesDownloaderFactory)Create("LorbeZo.EInvoicing.Interop.InvoicesDownloaderFactory")).Create("ComClient", "COMCLIENT", "1.0", token, "user-1", "item-1", read, write);
                var file = downloader.DownloadInvoiceFile(received[0].HubId);
                downloader.ConfirmDownload(file.HubId);
                Console.WriteLine("Downloaded and confirmed " + file.Name + " (" + file.Content.Length + " bytes)");
            }

            IInvoiceFormatConverter converter = Create("LorbeZo.EInvoicing.Interop.InvoiceFormatConverterFactory").Create("html");
            var bytes = Encoding.UTF8.GetBytes(xml);
            Console.WriteLine(converter.Convert(ref bytes));
        }
    }
}
