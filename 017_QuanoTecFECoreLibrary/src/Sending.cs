using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.SendingService.Exceptions;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Phase that sends every non-Hub document and then refreshes the delivery state of the non-Hub
    /// documents already sent. When documentsIds is null, both steps work on all documents.
    /// </summary>
    internal class Sending : IPhase, IDisposable
    {
        #region Private Fields

        private bool disposed = false;
        private IEnumerable<string> documentsIds;
        private ILog log = null;
        private FEDbContext dbContext;
        private string source = null;

        #endregion Private Fields

        #region Public Constructors

        public Sending()
        {
        }

        /// <summary>
        /// Restricts both steps to the given ids; null means all documents.
        /// </summary>
        public Sending(IEnumerable<string> documentsIds)
        {
            this.documentsIds = documentsIds;
        }

        #endregion Public Constructors

        #region Public Properties

        public string Name
        {
            get
            {
                return GetType().Name;
            }
        }

        public short Order
        {
            get
            {
                return 2;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// A new log is created for each Execute and disposed at its end. Sending runs first, so
        /// the state update reads the database after this run's sends are saved.
        /// </summary>
        public void Execute()
        {
            using (log = LogFactory.CreateFELog())
            {
                SendDocuments();

                UpdateSentDocumentsState();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Only sets the flag. The log and the contexts are already disposed by the using blocks in
        /// each step.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
            }
        }

        ~Sending()
        {
            Dispose(false);
        }

        #endregion Protected Methods

        #region Private Methods

        private void SendDocuments()
        {
            IEnumerable<IDocument> invoices = null;
            string invoiceType = string.Empty;
            string documentServiceName = string.Empty;
            int sentInvoices = 0;

            // The source field is shared by both steps and reset at the start of each, so log
            // entries name the current step.
            source = "Elaborazione documenti da inviare";

            log.AddInformation("Inizio elaborazione documenti da inviare", source);

            // Each step opens its own context and disposes it at the end. Afterwards the field
            // refers to a disposed context.
            using (dbContext = new FEDbContext())
            {
                if (documentsIds == null)
                {
                    invoices = dbContext.RetrieveAllDocumentsToSend();
                }
                else
                {
                    invoices = dbContext.RetrieveAllDocumentsToSend(documentsIds);
                }

                // The opposite filter to AlbenixSending: Hub documents are left out here.
                invoices = invoices.Where(p => SendingDocumentServiceFactory.GetSendingServiceType(p.DocumentType) != SendingServiceType.Hub);

                if (invoices.Count() > 0)
                {
                    // Created only when there is something to send, and shared by every document
                    // in the loop.
                    using (var dispatcherDocuments = new DispatcherDocuments())
                    {
                        log.AddInformation($"Sono stati trovati {invoices.Count()} da inviare {invoices.Count()}", source);

                        foreach (var invoice in invoices)
                        {
                            try
                            {
                                // Resolved before the transaction so the catch blocks can put the
                                // service name and type in their messages. A failure here goes to
                                // the general catch.
                                documentServiceName = dispatcherDocuments.GetServiceName(invoice);
                                invoiceType = invoice.DocumentType.GetDisplayName();
                                log.AddInformation($"Invio documento di tipo {invoiceType} con Id {invoice.Id} al {documentServiceName}", source, null, invoice.Id);

                                // Send and save commit together. An exception skips Complete, and
                                // the scope rolls back the enlisted database work.
                                using (var transactionScope = new TransactionScope())
                                {
                                    dispatcherDocuments.SendDocument(invoice);
                                    dbContext.SaveChanges();
                                    transactionScope.Complete();
                                    sentInvoices++;
                                }

                                log.AddInformation($"Documento di tipo {invoiceType} con Id {invoice.Id} inviato al {documentServiceName}", source, null, invoice.Id);
                            }
                            catch (FileAlreadyLoadedException alreadyLoadedException)
                            {
                                log.AddError(alreadyLoadedException, source, null, invoice.Id);
                                log.AddWarning($"Il documento di tipo {invoiceType} con id {invoice.Id} risulta già presente sul sistema esterno {documentServiceName}. Il Servizio FE cercherà di ricostruire lo stato del documento", source, null, invoice.Id);

                                try
                                {
                                    // Missing ids are thrown here and caught by the catch below,
                                    // so they end up as an error entry.
                                    if (alreadyLoadedException.ExternalIds != null)
                                    {
                                        using (var transactionScope1 = new TransactionScope())
                                        {
                                            dispatcherDocuments.RebuildSendingState(invoice, alreadyLoadedException.ExternalIds);
                                            dbContext.SaveChanges();
                                            transactionScope1.Complete();
                                        }
                                        log.AddInformation($"Stato del documento di tipo {invoiceType} con Id {invoice.Id} ricostruito con successo", source, null, invoice.Id);
                                    }
                                    else
                                    {
                                        throw new Exception("Identificativi esterni nulli. Non è stato possibile ricostruire lo stato del documento.");
                                    }

                                }
                                catch (Exception exception)
                                {
                                    log.AddError(exception, source, null, invoice.Id);
                                }

                            }
                            catch (Exception exception)
                            {
                                // A failure affects only this document; the loop goes on.
                                log.AddError(exception, source, null, invoice.Id);
                            }
                        }

                        log.AddInformation($"Totale documenti inviati: {sentInvoices}", source);
                    }
                }
                else
                {
                    log.AddInformation("Non ci sono documenti da inviare", source);
                }
            }
        }

        private void UpdateSentDocumentsState()
        {
            IDocument invoice = null;
            IEnumerable<SelectedDocument> selectedDocuments = null;
            int verifiedDocuments = 0;
            bool isDocumentStateUpdate = false;

            source = "Elaborazione documenti inviati";

            log.AddInformation("Inizio elaborazione documenti inviati", source);

            using (dbContext = new FEDbContext())
            {
                if (documentsIds == null)
                {
                    selectedDocuments = dbContext.RetrieveAllSentDocuments();
                }
                else
                {
                    selectedDocuments = dbContext.RetrieveAllSentDocuments(documentsIds);
                }

                // Same non-Hub filter as the sending step.
                selectedDocuments = selectedDocuments.Where(p => SendingDocumentServiceFactory.GetSendingServiceType(p.DocumentType) != SendingServiceType.Hub);

                if (selectedDocuments.Count() > 0)
                {
                    using (var dispatcherDocuments = new DispatcherDocuments())
                    {
                        log.AddInformation($"Sono stati trovati {selectedDocuments.Count().ToString()} documenti inviati", source);

                        foreach (var selectedDocument in selectedDocuments)
                        {
                            try
                            {
                                // Loaded through the same context, so changes made by the
                                // dispatcher are tracked and written by SaveChanges. A null result
                                // makes invoice.Id throw, and the catch below logs it.
                                invoice = dbContext.RetrieveInvoice(selectedDocument.Id);
                                // Reset on every pass so that an earlier document's update is not
                                // reported for this one.
                                isDocumentStateUpdate = false;
                                log.AddInformation($"Verifica stato invio documento con Id {invoice.Id} {invoice.GetSendingServiceName()}", source, null, invoice.Id);

                                using (var transactionScope = new TransactionScope())
                                {
                                    // When this returns false, SaveChanges is skipped and the
                                    // document is not counted. The scope is completed either way.
                                    if (dispatcherDocuments.UpdateDocumentState(invoice))
                                    {
                                        dbContext.SaveChanges();
                                        transactionScope.Complete();
                                        verifiedDocuments++;
                                        isDocumentStateUpdate = true;
                                    }
                                    else
                                    {
                                        transactionScope.Complete();
                                    }
                                }

                                if (isDocumentStateUpdate)
                                {
                                    log.AddInformation($"Stato invio documento con Id {invoice.Id} aggiornato", source, null, invoice.Id);
                                }
                            }
                            catch (Exception exception)
                            {
                                // Uses selectedDocument.Id because invoice may be null or still
                                // hold the previous document.
                                log.AddError(exception, source, null, selectedDocument.Id);
                            }
                        }

                        log.AddInformation($"Totale documenti per i quali è stato ottenuto lo stato dell'invio: {verifiedDocuments}", source);
                    }
                }
                else
                {
                    log.AddInformation("Non ci sono documenti inviati", source);
                }
            }
        }

        #endregion Private Methods
    }
}
