/*
 * Sends one invoice to the hub and returns the hub's state for it. UploadInvoice rejects document
 * type 3, then MakeDocumentBundleToUpload wraps the invoice's decrypted XML in a single-document
 * bundle. It picks the flow through CreateFlow, and UploadDocumentBundle pushes the bundle through
 * the sender client built in the constructor. The first returned document state is turned into an
 * UploadInvoiceResult tagged with the invoice id, and the caller's invoice object gets State 10.
 * The sender client and flow factory live for the whole instance, and Dispose closes the client.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.HubB2BWriteApi;
using ZALVINIA.Hub.Model;
namespace QuanoTec.FE.CoreLibrary.Albenix
{
    public class InvoicesUploader : IDisposable
    {
        private bool disposed = false;

        Account account = null;

        ZALVINIA.Hub.Clients.IHubSenderClient hubSender = null;
        ZALVINIA.Hub.Model.FlowFactory flowFactory = null;

        public InvoicesUploader(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;

            this.hubSender = SenderServiceFactory.Create(servicesEndpoints, account);

            this.flowFactory = new FlowFactory();
        }

        public UploadInvoiceResult UploadInvoice(Model.Invoice invoice)
        {
            // Checked before the bundle is built, so type 3 never reaches decryption or upload;
            // CreateFlow throws for the same value too.
            if (invoice.DocumentType == 3)
                throw new Exception("Non è possibile caricare su Albenix documenti con flusso B2B arricchito");

            var bundle = MakeDocumentBundleToUpload(invoice);
            var result = UploadDocumentBundle(bundle);
            result.InvoiceId = invoice.Id;

            // Reached only when the upload and result mapping did not throw, so a failed upload
            // leaves the invoice's State unchanged.
            invoice.State = 10;

            return result;
        }

        /// <summary>
        /// Flow is assigned first in the initializer, so an unsupported DocumentType throws from
        /// CreateFlow before the file content is decrypted.
        /// </summary>
        private DocumentBundle MakeDocumentBundleToUpload(Model.Invoice invoice)
        {
            var documentBundle = new DocumentBundle()
            {
                Flow = CreateFlow(invoice),
                Transmitter = new Transmitter(invoice.TransmitterId),
                Sender = new Sender(invoice.SenderId)
            };

            // For B2B_A and Plugin flows a null or empty RecipientId falls back to "0000000";
            // every other flow passes RecipientId through unchanged, even when it is empty.
            if (documentBundle.Flow.FlowType == FlowType.B2B_A || documentBundle.Flow.FlowType == FlowType.Plugin)
                documentBundle.Recipient = new Recipient(!String.IsNullOrEmpty(invoice.RecipientId) ? invoice.RecipientId : "0000000");
            else
                documentBundle.Recipient = new Recipient(invoice.RecipientId);

            var uniqueNumber = invoice.CalculateUniqueNumber();

            var content = invoice.GetDecryptedFileContent();

            // InvoiceDate must have a value here, since .Value is read without a check.
            var document = new Document(invoice.InvoiceDate.Value, uniqueNumber)
            {
                File = new File
                {
                    Metadata = new FileMetadata
                    {
                        Type = FileType.INVOICEXML,
                        Name = invoice.XmlInvoicePAFileName,
                    },
                    Content = content
                },
                EmailForCourtesyMessage = invoice.EMailForCourtesyMessage
            };

            documentBundle.AddDocument(document);
            return documentBundle;
        }

        /// <summary>
        /// Only the first entry of DocumentsStates is read, which matches the single document added
        /// to the bundle. A null result throws Exception, while an empty state list throws
        /// NullReferenceException.
        /// </summary>
        private UploadInvoiceResult UploadDocumentBundle(DocumentBundle bundle)
        {
            UploadDocumentBundleResult result = hubSender.UploadDocumentBundle(bundle);

            if (result != null)
            {
                var documentState = result.DocumentsStates.FirstOrDefault();
                if (documentState != null)
                {
                    var uploadInvoiceResult = UploadInvoiceResultFactory.CreateUploadInvoiceResult(documentState);
                    return uploadInvoiceResult;
                }
                else
                    throw new NullReferenceException("L'oggetto DocumentState ottenuto come risultato dell'invio è nullo");
            }
            else
                throw new Exception("L'oggetto UploadDocumentBundleResult ottenuto come risultato dell'invio è nullo");
        }

        /// <summary>
        /// DocumentType 1 maps to B2G_Retention and 2 to B2B_Retention, but SendingMode 5 gives
        /// Plugin for either type. Any other type throws. Example: type 2, mode 1, DigitalStorage
        /// true and no TaxPeriod gives B2B_Retention with InvoiceTaxPeriod 0.
        /// </summary>
        private Flow CreateFlow(Model.Invoice invoice)
        {
            if (invoice.DocumentType == 3)
                throw new Exception("Flusso B2B arricchito non gestito");

            if (invoice.DocumentType == 2 || invoice.DocumentType == 1)
            {
                if (invoice.SendingMode == 5) // SdiPlugin 
                {
                    return flowFactory.Create(FlowType.Plugin);
                }
                else
                {
                    var flowType = (invoice.DocumentType == 2) ? FlowType.B2B_Retention : FlowType.B2G_Retention;
                    // Storage data is sent only when DigitalStorage is true, otherwise null. A
                    // missing TaxPeriod becomes 0 and a missing IssueDate becomes
                    // DateTime.MinValue.
                    return flowFactory.Create(flowType,
                        invoice.DigitalStorage
                        ?
                        new DigitalStorage()
                        {
                            InvoiceTaxPeriod = invoice.TaxPeriod.HasValue ? invoice.TaxPeriod.Value : 0,
                            InvoiceIssueDate = invoice.IssueDate.HasValue ? invoice.IssueDate.Value : DateTime.MinValue
                        }
                        :
                        null
                    );
                }
            }

            throw new Exception("Non è stato possibile determinare il tipo di documento: tipo documento non definito");

        }

        /// <summary>
        /// The disposed flag makes repeated calls no-ops. With disposing true it drops the flow
        /// factory and closes the sender client, after which the instance holds no client.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.flowFactory != null)
                    {
                        this.flowFactory = null;
                    }

                    if (this.hubSender != null)
                    {
                        this.hubSender.Close();
                        this.hubSender = null;
                    }
                }

                this.disposed = true;
            }
        }

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
