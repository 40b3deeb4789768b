using System;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    internal class Freezing : IPhase, IDisposable
    {
        private ILog log;
        private string source;

        private bool disposed = false;

        #region Properties

        /// <summary>
        /// Restituisce il nome della fase di elaborazione implementata da Freezing, coincidente al nome di se stessa
        /// </summary>
        public string Name
        {
            get
            {
                return GetType().Name;
            }
        }

        /// <summary>
        /// Restituisce l'ordine nella sequenza di fasi di elaborazione eseguite da ElaborationManager per Freezing, fisso a 100
        /// </summary>
        public short Order
        {
            get
            {
                return 100;
            }
        }

        #endregion

        /// <summary>
        /// Esegue l'azione di questa fase di elaborazione per tutti i documenti
        /// </summary>
        public void Execute()
        {
            log = LogFactory.CreateFELog();
            using (log)
            {
                // Any exception is only logged and not rethrown, so a failure ends this phase
                // quietly for the caller and skips the steps after it.
                try
                {
                    source = "Sospensione documenti";

                    log.AddInformation("Inizio sospensione documenti", source);

                    // Cleanup of repetitive errors runs before any freezing; if it throws, nothing
                    // is frozen in this run.
                    using (RepetitiveErrors repetitiveErrors = new RepetitiveErrors())
                    {
                        repetitiveErrors.RemoveAllNoLongerValidRepetitiveErrors();
                    }

                    using (FEDbContext dbContext = new FEDbContext())
                    {
                        // Carica la lista dei documenti per cui e' necessario sospendere la loro lavorazione
                        // e per ogni documento setta il flag di documento sospeso a true

                        var documentList = dbContext.RetrieveAllDocumentsToFreeze();

                        documentList.ForEach(document => document.Freeze(true));

                        dbContext.SaveChanges();

                        log.AddInformation("Totale documenti sospesi: " + documentList.Count().ToString(), source);

                        // Carica la lista dei documenti ricevuti per cui e' necessario sospendere la loro lavorazione
                        // e per ogni documento ricevuto setta il flag di documento in arrivo sospeso a true

                        var incomingInvoiceList = dbContext.RetrieveAllIncomingInvoicesToFreeze();

                        // Documents are already saved above, so a failure from here on leaves them
                        // frozen while incoming invoices stay unfrozen.
                        incomingInvoiceList.ForEach(incomingDocument => incomingDocument.Freeze(true));

                        dbContext.SaveChanges();

                        log.AddInformation("Totale documenti in arrivo sospesi: " + incomingInvoiceList.Count().ToString(), source);
                    }
                }
                catch (Exception ex)
                {
                    log.AddError(ex, source);
                }
            }
        }

        /// <summary>
        /// No resources are held; the flag only makes repeated calls harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
            }
        }

        ~Freezing()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
