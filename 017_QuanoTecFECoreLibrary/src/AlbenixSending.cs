using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Transactions;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.SendingService.Exceptions;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Sends only the documents of one company that go through the Hub service. The context, log
    /// and service are created on first use and kept until Dispose, so repeated calls reuse them.
    /// </summary>
    internal class AlbenixSending : IDisposable
    {
        #region Private Fields

        private bool disposed = false;

        private FEDbContext dbContext = null;
        private ILog log = null;
        private B2B.AlbenixSendingInvoiceService sendingInvoiceService = null;

        #endregion Private Fields

        #region Public Constructors

        public AlbenixSending()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        public IEnumerable<LogInfo> SendCompanyDocuments(string companyCode)
        {
            string invoiceType = string.Empty;
            int sentInvoices = 0;
            string source = MethodBase.GetCurrentMethod().Name;
            string timestamp = DateTime.Now.GetTimestamp();

            InitializeDbContext();
            InitializeLog();
            InitializeSendingInvoiceService();

            var invoices = dbContext.RetrieveAllDocumentsToSend(companyCode);
            // Keeps only Hub documents; the others are sent by Sending. The filter is deferred, so
            // Count() and the foreach each run it again.
            invoices = invoices.Where(p => SendingDocumentServiceFactory.GetSendingServiceType(p.DocumentType) == SendingServiceType.Hub);

            // With nothing to send, no credential is looked up and the log is returned as it
            // stands.
            if (invoices.Count() > 0)
            {
                var hubCredential = dbContext.RetrieveHubCredential(companyCode);

                // A missing credential stops the whole batch before any document is sent. The
                // exception is not caught here.
                if (hubCredential == null)
                {
                    throw new Exception($"SendCompanyDocuments: credenziali Albenix per azienda {companyCode} non trovate in archivio");
                }

                // Authenticates once for the whole batch, not once per document.
                sendingInvoiceService.Authenticate(hubCredential);

                foreach (var invoice in invoices)
                {
                    try
                    {
                        invoiceType = invoice.DocumentType.GetDisplayName();

                        // Send and save share one scope, and Complete runs only after both
                        // succeed. If either throws, the scope is disposed uncompleted and the
                        // enlisted database work rolls back.
                        using (var transactionScope = new TransactionScope())
                        {
                            sendingInvoiceService.SendDocument(invoice);
                            dbContext.SaveChanges();
                            transactionScope.Complete();
                            sentInvoices++;
                        }
                    }
                    catch (FileAlreadyLoadedException alreadyLoadedException)
                    {
                        // The document already exists on the Hub. Instead of failing, its state is
                        // rebuilt from the external ids carried by the exception.
                        log.AddError(alreadyLoadedException, source, null, invoice.Id);
                        log.AddWarning($"Il documento di tipo {invoiceType} con id {invoice.Id} risulta già presente su Albenix. Il Servizio FE cercherà di ricostruire lo stato del documento", source, timestamp, invoice.Id);

                        try
                        {
                            // Without external ids there is nothing to rebuild from. Only an error
                            // is logged and the loop goes on.
                            if (alreadyLoadedException.ExternalIds != null)
                            {
                                using (var transactionScope1 = new TransactionScope())
                                {
                                    // Runs inside the same scope as the rebuild, so a failure in
                                    // either step leaves nothing saved.
                                    invoice.LoadIdentifiersFields();
                                    sendingInvoiceService.RebuildDocumentState(invoice, alreadyLoadedException.ExternalIds);
                                    dbContext.SaveChanges();
                                    transactionScope1.Complete();
                                }
                                log.AddInformation($"Stato del documento di tipo {invoiceType} con Id {invoice.Id} ricostruito con successo", source, timestamp, invoice.Id);
                            }
                            else
                            {
                                log.AddError($"Identificativi esterni nulli. Non è stato possibile ricostruire lo stato del documento.", source, timestamp, invoice.Id);
                            }
                        }
                        catch (Exception exception)
                        {
                            // A failed rebuild is logged and does not stop the remaining
                            // documents.
                            log.AddError(exception, source, timestamp, invoice.Id);
                        }
                    }
                    catch (Exception exception)
                    {
                        // Any other failure affects only this document; the loop continues with
                        // the next one.
                        log.AddError(exception, source, timestamp, invoice.Id);
                    }
                }
            }

            return log.PickUpLogInfoList();
        }

        /// <summary>
        /// Authenticates only when not already authenticated with these credentials, so repeated
        /// calls reuse the session. The context and log are not used here.
        /// </summary>
        public IEnumerable<SendingSdIResult> DowloadSendingSdIResults(HubCredential hubCredential, Invoice invoice)
        {
            InitializeSendingInvoiceService();

            if (!sendingInvoiceService.IsAlreadyAuthenticated(hubCredential))
            {
                sendingInvoiceService.Authenticate(hubCredential);
            }

            return sendingInvoiceService.DownloadSendingSdIResults(invoice);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Managed members are disposed only when disposing is true. From the finalizer only the
        /// flag is set. Repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (sendingInvoiceService != null)
                    {
                        sendingInvoiceService.Dispose();
                        sendingInvoiceService = null;
                    }

                    if (log != null)
                    {
                        log.Dispose();
                        log = null;
                    }

                    if (dbContext != null)
                    {
                        dbContext.Dispose();
                        dbContext = null;
                    }
                }

                disposed = true;
            }
        }

        ~AlbenixSending()
        {
            Dispose(false);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// The Initialize helpers are idempotent and keep a single instance per object across
        /// calls.
        /// </summary>
        private void InitializeDbContext()
        {
            if (dbContext != null)
            {
                return;
            }

            dbContext = new FEDbContext();
        }

        private void InitializeLog()
        {
            if (log != null)
            {
                return;
            }

            log = LogFactory.CreateFELog(true, true);
        }

        private void InitializeSendingInvoiceService()
        {
            if (sendingInvoiceService != null)
            {
                return;
            }

            sendingInvoiceService = new B2B.AlbenixSendingInvoiceService();

            if (sendingInvoiceService == null)
            {
                throw new Exception("Non è stato possibile creare l'istanza del Servizio di ricezione fatture");
            }
        }

        #endregion Private Methods
    }
}
