using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Transactions;
using QuanoTec.FE.CoreLibrary.B2B;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Refreshes the state of a single Hub document, or of a company's documents sent with other
    /// services. Members are created on first use and released in Dispose.
    /// </summary>
    internal class AlbenixUpdateSending : IDisposable
    {
        #region Private Fields

        private StackTrace stackTrace = new StackTrace();

        private bool disposed = false;
        private FEDbContext dbContext = null;
        private ILog log = null;
        private AlbenixSendingInvoiceService sendingInvoiceService = null;
        private DispatcherDocuments dispatcherDocuments = null;
        private int verifiedDocuments = 0;

        #endregion Private Fields

        #region Public Constructors

        public AlbenixUpdateSending()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// An unknown id throws. Non-Hub or completed documents return silently. A missing
        /// credential throws. A null state or no sending means nothing is saved or logged.
        /// </summary>
        public void UpdateDocumentState(string invoiceId)
        {
            string source = nameof(UpdateDocumentState);
            string timestamp = DateTime.Now.GetTimestamp();

            InitializeSendingInvoiceService();
            InitializeDbContext();
            InitializeLog();

            var invoice = dbContext.RetrieveInvoice(invoiceId);

            if (invoice == null)
            {
                // Source is set to the method name so the caller can see where the exception came
                // from.
                throw new Exception($"Attenzione, richiesta sincronizzazione stato fattura con id {invoiceId} : fattura non trovata in archivio")
                {
                    Source = source
                };
            }

            // Returns without a log entry.
            if (invoice.GetSendingServiceType() != SendingServiceType.Hub || invoice.IsCompleted())
            {
                return;
            }

            var hubCredential = dbContext.RetrieveHubCredential(invoice.CompanyCode);

            if (hubCredential == null)
            {
                var e = new Exception($"Attenzione, richiesta sincronizzazione stato fattura con id {invoice.Id} : credenziali Albenix per azienda {invoice.CompanyCode} non trovate in archivio");

                e.Source = source;

                throw e;
            }

            // Reuses an existing session for the same credentials.
            if (!sendingInvoiceService.IsAlreadyAuthenticated(hubCredential))
            {
                sendingInvoiceService.Authenticate(hubCredential);
            }

            var documentState = sendingInvoiceService.GetDocumentState(invoice);

            // A null state leaves the stored sending unchanged.
            if (documentState != null)
            {
                var sending = invoice.FindLastSending();

                if (sending != null)
                {
                    UpdateSentDocument(sending, documentState);
                    // Logged only after UpdateSentDocument has committed; if it throws, nothing is
                    // logged here.
                    log.AddInformation($"Stato documento con Id {invoice.Id} e HubId {documentState.DocumentIdentity.HubId} aggiornato", source, timestamp, invoice.Id);
                }
            }
        }

        /// <summary>
        /// Hub documents are skipped inside the loop. Each failure is logged and the rest continue.
        /// Returns the entries collected so far.
        /// </summary>
        public IEnumerable<LogInfo> UpdateDocumentsSentWithOtherServices(string companyCode)
        {
            IEnumerable<SelectedDocument> selectedDocuments = null;
            string source = MethodBase.GetCurrentMethod().Name;

            InitializeDbContext();
            InitializeLog();
            InitializeDispatcherDocuments();

            selectedDocuments = dbContext.RetrieveAllDocumentsSentWithOtherServices(companyCode);

            if (selectedDocuments.Count() > 0)
            {
                foreach (var selectedDocument in selectedDocuments)
                {
                    try
                    {
                        UpdateDocumentSentWithOtherService(selectedDocument);
                    }
                    catch (Exception exception)
                    {
                        log.AddError(exception, source, null, selectedDocument.Id);
                    }
                }
            }

            return log.PickUpLogInfoList();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Managed members are released only when disposing is true. Further calls do nothing.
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

                    if (dispatcherDocuments != null)
                    {
                        dispatcherDocuments.Dispose();
                        dispatcherDocuments = null;
                    }
                }

                disposed = true;
            }
        }

        ~AlbenixUpdateSending()
        {
            Dispose(false);
        }

        #endregion Protected Methods

        #region Private Methods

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

            sendingInvoiceService = new AlbenixSendingInvoiceService();
        }

        private void InitializeDispatcherDocuments()
        {
            if (dispatcherDocuments != null)
            {
                return;
            }

            dispatcherDocuments = new DispatcherDocuments();
        }

        /// <summary>
        /// The update and the save commit in one scope. The counter grows only when both succeed.
        /// </summary>
        private void UpdateSentDocument(InvoiceSending sending, ZALVINIA.Hub.Model.DocumentState documentState)
        {
            string methodName = MethodBase.GetCurrentMethod().Name;
            string documentId = documentState.DocumentIdentity.HubId;

            using (var transactionScope = new TransactionScope())
            {
                sendingInvoiceService.UpdateDocumentState(sending, documentState);
                dbContext.SaveChanges();
                transactionScope.Complete();
            }

            verifiedDocuments++;
        }

        /// <summary>
        /// Hub documents are skipped; their state is refreshed through UpdateDocumentState.
        /// </summary>
        private void UpdateDocumentSentWithOtherService(SelectedDocument selectedDocument)
        {
            var invoice = dbContext.RetrieveInvoice(selectedDocument.Id);
            var sendingServiceType = invoice.GetSendingServiceType();

            if (sendingServiceType == SendingServiceType.Hub)
            {
                return;
            }

            var documentServiceName = sendingServiceType.GetDisplayName();

            var methodName = MethodBase.GetCurrentMethod().Name;

            using (var transactionScope = new TransactionScope())
            {
                // When this returns false, nothing is saved or logged, but the scope is still
                // completed.
                if (dispatcherDocuments.UpdateDocumentState(invoice))
                {
                    dbContext.SaveChanges();
                    transactionScope.Complete();
                    log.AddInformation($"Stato invio documento con Id {invoice.Id} aggiornato. Servizio: {documentServiceName}", methodName, null, invoice.Id);
                }
                else
                {
                    transactionScope.Complete();
                }
            }
        }

        #endregion Private Methods
    }
}
