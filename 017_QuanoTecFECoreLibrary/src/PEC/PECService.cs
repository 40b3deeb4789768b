using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.PEC
{
    /// <summary>
    /// Sending service for certified mail (PEC): the invoice file goes, attached to one message,
    /// from the company's PEC box to the SdI address of its PEC settings (PECSettingsSet, looked up
    /// by the invoice's company code). The SdI answers by mail, so there is no state to fetch.
    /// </summary>
    internal class PECService : ISendingDocumentService, IDisposable
    {
        public string ServiceName
        {
            get { return SendingServiceType.PEC.GetDisplayName(); }
        }

        public void SendDocument(IDocument document)
        {
            var invoice = document as Invoice;
            PECSettings settings;
            using (var context = new FEDbContext())
            {
                settings = context.RetrievePECSettings(invoice.CompanyCode);
            }
            if (settings == null)
            {
                throw new Exception("Mancano le impostazioni PEC per l'ente con codice " + invoice.CompanyCode) { Source = "Invio fattura" };
            }
            settings.Validate();

            // The sending carries the signed file when there is one, else the invoice file, mailed
            // decrypted when it is stored encrypted.
            var sending = invoice.CreateSending();
            using (var message = new MailMessage(settings.SenderEMail, settings.RecipientEMail))
            using (var client = new SmtpClient(settings.SMTPServer, settings.SMTPServerPort))
            {
                message.Subject = "Invio fattura " + sending.XmlInvoicePAFileName;
                message.Body = "Fattura elettronica " + sending.XmlInvoicePAFileName + " trasmessa al Sistema di Interscambio.";
                var content = string.IsNullOrEmpty(invoice.SignedXmlInvoicePAFileName) ? invoice.GetDecryptedFileContent() : sending.XmlInvoicePA;
                message.Attachments.Add(new Attachment(new MemoryStream(content), sending.XmlInvoicePAFileName));
                // System.Net.Mail secures the connection only by STARTTLS; UseImplicitSSL cannot be
                // honoured by it.
                client.EnableSsl = settings.EnableSSL;
                if (!string.IsNullOrEmpty(settings.Username))
                {
                    client.Credentials = new NetworkCredential(CryptoCredential.DecryptUsername(settings.Username), CryptoCredential.DecryptPassword(settings.Password));
                }
                client.Send(message);
            }
            invoice.Sendings.Add(sending);
            invoice.State = (int)InvoicePAProcessingState.SentToSdI;
        }

        public void RebuildDocumentState(IDocument document, string[] existingIds)
        {
            throw new NotSupportedException("Il servizio " + ServiceName + " non ha uno stato da ricostruire");
        }

        public bool UpdateDocumentState(IDocument document)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
