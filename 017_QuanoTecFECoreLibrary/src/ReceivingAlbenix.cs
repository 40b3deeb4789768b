/*
 * Runs one phase of the receiving pipeline. Execute opens a log and then runs six steps in a fixed
 * order. Each step assigns a new FEDbContext to the shared dbContext field and disposes it when
 * the step ends. Each step also sets the shared source label that its log entries carry, loads the
 * invoices it needs, and handles each invoice in its own TransactionScope, so a failing invoice is
 * logged and skipped while the rest continue. The hub service is created lazily on first use,
 * reused by every later step, and released only by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Linq;
using System.Transactions;
using QuanoTec.FE.CoreLibrary.B2B;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    internal class ReceivingAlbenix : IPhase, IDisposable
    {
        /// <summary>
        /// Null until InitializeReceivingInvoiceService first runs; from then on every step shares
        /// the same instance.
        /// </summary>
        private AlbenixReceivingInvoiceService receivingInvoiceService;
        /// <summary>
        /// Each step replaces this with a new context and disposes it at the end, so invoices
        /// loaded in one step are saved only through that step's context.
        /// </summary>
        private FEDbContext dbContext;
        private ILog log;
        /// <summary>
        /// Every step overwrites this at its start, and every log call in that step passes it.
        /// </summary>
        private string source;
        private bool disposed;

        public string Name
        {
            // Uses the runtime type, so a derived class would report its own name.
            get { return this.GetType().Name; }
        }

        public short Order
        {
            // Constant position of this phase among the IPhase steps.
            get { return 3; }
        }

        public void Execute()
        {
            // A new log is created on each Execute and disposed when the using block ends. The
            // steps are private, so they only run inside this block.
            log = LogFactory.CreateFELog();
            using (log)
            {
                // If an exception escapes a step, for example from a query, Execute stops and the
                // remaining steps do not run.
                UpdateKeySource();
                UpdateReceivedIncomingInvoicesState();
                ReceiveIncomingInvoices();
                ConfirmIncomingInvoicesReceipt();
                SendNoticeResult();
                ShareIncomingInvoicesWithAccountant();
            }
        }

        /// <summary>
        /// Aggiorna il KeySource delle fatture ricevute che non lo hanno ancora popolato
        /// </summary>
        private void UpdateKeySource()
        {
            IEnumerable<IncomingInvoiceB2B> invoices;

            source = "Elaborazione fatture in arrivo per aggiornamento KeySource";

            dbContext = new FEDbContext();
            using (dbContext)
            {
                // Checks first, so nothing is loaded when no invoice lacks a key source.
                if (dbContext.ThereAreIncomingInvoicesB2BWithEmptyKeySource())
                {
                    invoices = dbContext.RetrieveAllIncomingInvoicesB2BWithEmptyKeySource();
                    foreach (IncomingInvoiceB2B invoice in invoices)
                    {
                        try
                        {
                            // Called before anything else for each invoice, as in every step, so
                            // ExternalId is set when later log lines read it.
                            invoice.CalculateExternalId();
                            using (TransactionScope scope = new TransactionScope())
                            {
                                // SaveChanges and Complete run only when the service reports that
                                // it changed the key source. Otherwise the scope is disposed
                                // without completing.
                                if (UpdateReceivedIncomingInvoiceKeySource(invoice))
                                {
                                    dbContext.SaveChanges();
                                    scope.Complete();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error is logged with the invoice id, and the loop goes on to the
                            // next invoice.
                            log.AddError(ex, source,null,invoice.Id);
                        }
                    }
                }
            }
        }

        private void ReceiveIncomingInvoices()
        {
            // Decides at the end whether the last incoming date is advanced; it stays false only
            // if no blocking error occurred for any company.
            bool errorsDetected = false;
            int received = 0;
            // Not reset per company, so the total logged after each company is cumulative. For
            // example, if company A stores 2 invoices and company B stores 3, the log after B says
            // 5.
            int archived = 0;
            string companyCode = string.Empty;

            source = "Elaborazione fatture in arrivo per acquisizione";
            log.AddInformation("Inizio elaborazione fatture in arrivo per acquisizione", source);

            dbContext = new FEDbContext();
            using (dbContext)
            {
                // Taken once before any hub call, so the date stored at the end is the start of
                // this run, not its end.
                DateTime receiveDate = DateTime.Now;
                // Each credential is one company, handled in its own try, so one company failing
                // does not stop the others.
                IEnumerable<HubCredential> hubCredentials = dbContext.RetrieveAllHubCredentials();
                foreach (HubCredential hubCredential in hubCredentials)
                {
                    try
                    {
                        companyCode = hubCredential.CompanyCode;
                        InitializeReceivingInvoiceService();
                        IEnumerable<IncomingInvoiceB2B> invoices = receivingInvoiceService.ReceiveIncomingInvoices(companyCode, hubCredential.ApplicationName);
                        // Counts every invoice the hub returned, including ones already archived;
                        // archived counts only the new ones stored below.
                        received = received + invoices.Count();
                        if (invoices.Count() > 0)
                        {
                            log.AddInformation("Sono state trovate " + invoices.Count().ToString() + " fatture in arrivo per l'ente con codice " + companyCode, source);
                            foreach (IncomingInvoiceB2B invoice in invoices)
                            {
                                try
                                {
                                    invoice.CalculateExternalId();
                                    log.AddInformation("Acquisizione fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " dal " + receivingInvoiceService.ServiceName, source,null,invoice.Id);

                                    // The existence check comes before the download, so invoices
                                    // already archived are never downloaded again.
                                    if (!dbContext.IncomingInvoiceB2BExists(invoice))
                                    {
                                        //Trova il file principale e gli allegati
                                        receivingInvoiceService.DownloadIncomingInvoiceContent(companyCode, hubCredential.ApplicationName, invoice);

                                        // Add and SaveChanges commit together. archived grows only
                                        // after Complete is reached, so a failed save is not
                                        // counted.
                                        using (TransactionScope scope = new TransactionScope())
                                        {
                                            dbContext.AddIncomingInvoiceB2B(invoice);
                                            dbContext.SaveChanges();
                                            scope.Complete();
                                            archived++;
                                        }

                                        log.AddInformation("Fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " acquisita",source,null,invoice.Id);
                                    }
                                    else
                                    {
                                        log.AddInformation("Fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " già presente in archivio",source,null,invoice.Id);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Unlike the other steps, this error is logged without the
                                    // invoice id.
                                    log.AddError(ex, source, null, null);

                                    // Only a failure that leaves the invoice Incoherent blocks the
                                    // date update. Any other per-invoice error is logged, and the
                                    // date still advances if nothing else fails.
                                    if (invoice.Status == (short)IncomingInvoiceB2BStatus.Incoherent)
                                    {
                                        errorsDetected = true;
                                    };
                                }
                            }

                            log.AddInformation("Totale fatture acquisite: " + archived.ToString(), source);
                        }
                        else
                        {
                            log.AddInformation("Non ci sono fatture in arrivo per l'ente con codice " + companyCode, source);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Anything thrown outside the per-invoice try, such as the fetch for the
                        // company, is wrapped with the company code and always blocks the date
                        // update.
                        log.AddError(new Exception("Si sono verificati errori in fase di acquisizione fatture in arrivo per l'ente con codice " + companyCode, ex), source, null, null);
                        errorsDetected = true;
                    }
                }

                // The date moves forward only when every company ran without a blocking error. For
                // example, one Incoherent invoice in any company keeps the previous date.
                if (!errorsDetected)
                {
                    HubSettings.SetLastIncomingDate(receiveDate);
                    log.AddInformation("Data ultima ricezione aggiornata: " + receiveDate.ToString(), source);
                }
                else
                {
                    log.AddInformation("La data ultima ricezione fatture non è stata aggiornata a causa di errori in fase di elaborazione fatture", source);
                }

            }
        }

        private void ConfirmIncomingInvoicesReceipt()
        {
            int confirmed = 0;

            source = "Elaborazione fatture in arrivo per conferma ricezione";
            log.AddInformation("Inizio elaborazione fatture in arrivo per conferma ricezione", source);

            dbContext = new FEDbContext();
            using (dbContext)
            {
                IEnumerable<IncomingInvoiceB2B> invoices = dbContext.RetrieveAllIncomingInvoicesB2BToConfirmReceipt();
                if (invoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + invoices.Count().ToString() + " fatture in arrivo per le quali confermare la ricezione", source);
                    foreach (IncomingInvoiceB2B invoice in invoices)
                    {
                        try
                        {
                            invoice.CalculateExternalId();
                            // After the first call this does nothing. If creating the service
                            // throws, the catch below logs it for this invoice.
                            InitializeReceivingInvoiceService();

                            log.AddInformation("Invio notifica di Conferma ricezione fattura in arrivo in stato " + ((IncomingInvoiceB2BStatus)invoice.Status).GetDisplayName() + " con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " al " + receivingInvoiceService.ServiceName, source,null,invoice.Id);

                            // SaveChanges runs only after the hub call returns. If the hub call
                            // throws, the database row for this invoice is not saved and confirmed
                            // is not incremented.
                            using (TransactionScope scope = new TransactionScope())
                            {
                                receivingInvoiceService.ConfirmIncomingInvoiceReceipt(invoice);
                                dbContext.SaveChanges();
                                scope.Complete();
                                confirmed++;
                            }

                            log.AddInformation("Notifica di Conferma ricezione fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " inviata al " + receivingInvoiceService.ServiceName, source,null,invoice.Id);
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source,null,invoice.Id);
                        }
                    }

                    log.AddInformation("Totale fatture per le quali è stata confermata la ricezione: " + confirmed.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono fatture per le quali confermare la ricezione", source);
                }
            }
        }

        private void SendNoticeResult()
        {
            int processed = 0;

            source = "Elaborazione fatture in arrivo per invio notifiche di Accettazione/Rifiuto";
            log.AddInformation("Inizio elaborazione fatture in arrivo per invio notifiche di Accettazione/Rifiuto", source);

            dbContext = new FEDbContext();
            using (dbContext)
            {
                // Each invoice is handed to the service, which decides from its state whether to
                // send an acceptance or a rejection.
                IEnumerable<IncomingInvoiceB2B> invoices = dbContext.RetrieveAllIncomingInvoicesB2BToAcceptOrReject();
                if (invoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + invoices.Count().ToString() + " fatture in arrivo per le quali inviare notifiche di Accettazione/Rifiuto", source);

                    foreach (IncomingInvoiceB2B invoice in invoices)
                    {
                        try
                        {
                            invoice.CalculateExternalId();
                            InitializeReceivingInvoiceService();

                            log.AddInformation("Invio notifica di Accettazione/Rifiuto fattura in arrivo in stato " + ((IncomingInvoiceB2BStatus)invoice.Status).GetDisplayName() + " con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " al " + receivingInvoiceService.ServiceName, source,null,invoice.Id);

                            using (TransactionScope scope = new TransactionScope())
                            {
                                receivingInvoiceService.SendAcceptanceOrReject(invoice);
                                // Saves whatever the service changed on the invoice, in the same
                                // scope as the notice.
                                dbContext.SaveChanges();
                                scope.Complete();
                                processed++;
                            }

                            log.AddInformation("Notifica di Accettazione/Rifiuto fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " inviata al " + receivingInvoiceService.ServiceName, source,null,invoice.Id);
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source,null,invoice.Id);
                        }
                    }

                    log.AddInformation("Totale notifiche di Accettazione/Rifiuto inviate: " + processed.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono fatture per le quali inviare la notifica di Accettazione/Rifiuto", source);
                }
            }
        }

        /// <summary>
        /// Individua le fatture per le quali si deve inviare una copia dal commercialista e le invia.
        /// Permette di eliminare le notifica presenti sul Hub.
        /// </summary>
        private void ShareIncomingInvoicesWithAccountant()
        {
            int shared = 0;

            source = "Elaborazione fatture in arrivo per condivisione con commercialista";
            log.AddInformation("Inizio elaborazione fatture in arrivo per condivisione con commercialista", source);

            dbContext = new FEDbContext();
            using (dbContext)
            {
                IEnumerable<IncomingInvoiceB2B> invoices = dbContext.RetrieveAllIncomingInvoicesB2BToShareWithAccountant();
                if (invoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + invoices.Count().ToString() + " fatture in arrivo da condividere con il commercialista", source);
                    foreach (IncomingInvoiceB2B invoice in invoices)
                    {
                        try
                        {
                            invoice.CalculateExternalId();
                            InitializeReceivingInvoiceService();
                            log.AddInformation("Condivisione fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " al " + receivingInvoiceService.ServiceName, source,null, invoice.Id);

                            using (TransactionScope scope = new TransactionScope())
                            {
                                // Sharing and receipt confirmation run in order inside one scope.
                                // If sharing throws, confirmation is skipped and nothing is saved.
                                // No per-invoice success line is logged, only the total.
                                receivingInvoiceService.ShareIncomingInvoice(invoice);
                                receivingInvoiceService.ConfirmIncomingInvoiceReceipt(invoice);
                                dbContext.SaveChanges();
                                scope.Complete();
                                shared++;
                            }
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source, null, invoice.Id);
                        }
                    }

                    log.AddInformation("Totale fatture condivise con il commercialista: " + shared.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono fatture da condividere con il commercialista", source);
                }
            }
        }

        private void UpdateReceivedIncomingInvoicesState()
        {
            int updated = 0;
            // Reset for each invoice, so the success line is logged only for an update that was
            // committed in this iteration.
            Boolean done = false;

            source = "Elaborazione fatture in arrivo per aggiornamento stato";
            log.AddInformation("Inizio elaborazione fatture in arrivo per aggiornamento stato", source);

            dbContext = new FEDbContext();
            using (dbContext)
            {
                IEnumerable<IncomingInvoiceB2B> invoices = dbContext.RetrieveAllIncomingInvoicesB2BToUpdate();
                if (invoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + invoices.Count().ToString() + " fatture in arrivo per le quali aggiornare lo stato", source);
                    foreach (IncomingInvoiceB2B invoice in invoices)
                    {
                        try
                        {
                            invoice.CalculateExternalId();
                            done = false;
                            log.AddInformation("Verifica stato fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber, source,null,invoice.Id);
                            using (TransactionScope scope = new TransactionScope())
                            {
                                // When the service reports no change, the scope is left without
                                // Complete and the invoice is neither saved nor counted.
                                if (UpdateReceivedIncomingInvoiceState(invoice))
                                {
                                    dbContext.SaveChanges();
                                    scope.Complete();
                                    updated++;
                                    done = true;
                                }
                            }

                            if (done)
                            {
                                // Logged after the scope is disposed; the status shown is the one
                                // the service set on the invoice.
                                log.AddInformation("Stato fattura in arrivo con Id " + invoice.Id + IncomingInvoiceExternalIdReference(invoice) + " numero " + invoice.InvoiceNumber + " aggiornato. La fattura è in stato " + ((IncomingInvoiceB2BStatus)invoice.Status).GetDisplayName(), source,null,invoice.Id);
                            }

                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source,null,invoice.Id);
                        }
                    }

                    log.AddInformation("Totale fatture in arrivo per le quali è stato aggiornato lo stato: " + updated.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono fatture in arrivo per le quali aggiornare lo stato", source);
                }
            }
        }

        /// <summary>
        /// Aggiorna lo stato della fattura in arrivo passata come parametro
        /// </summary>
        private bool UpdateReceivedIncomingInvoiceState(IncomingInvoiceB2B incomingInvoice)
        {
            bool isUpdated = false;
            // Ensures the shared service exists; the method then returns the service's own result
            // unchanged.
            InitializeReceivingInvoiceService();

            if (receivingInvoiceService.UpdateIncomingInvoiceState(incomingInvoice))
            {
                isUpdated = true;
            }
            return isUpdated;
        }

        /// <summary>
        /// Aggiorna il KeySource della fattura in arrivo passata come parametro
        /// </summary>
        private bool UpdateReceivedIncomingInvoiceKeySource(IncomingInvoiceB2B incomingInvoice)
        {
            bool isUpdated = false;
            // Same shape as the state update above, delegating the key-source change to the
            // service.
            InitializeReceivingInvoiceService();

            if (receivingInvoiceService.UpdateReceivedIncomingInvoiceKeySource(incomingInvoice))
            {
                isUpdated = true;
            }
            return isUpdated;
        }

        private string IncomingInvoiceExternalIdReference(IncomingInvoiceB2B incomingInvoice)
        {
            // Empty when there is no external id, so log lines read without that clause. For
            // example, ExternalId "X1" yields " ed Id esterno X1".
            if (String.IsNullOrEmpty(incomingInvoice.ExternalId)) return "";
            return " ed Id esterno " + incomingInvoice.ExternalId;
        }

        private void InitializeReceivingInvoiceService()
        {
            // Creates the service only when the field is null. After Dispose sets it back to null,
            // the next call creates a new instance.
            if (receivingInvoiceService == null)
            {
                receivingInvoiceService = new AlbenixReceivingInvoiceService();
                if (receivingInvoiceService == null)
                {
                    throw new Exception("Non è stato possibile creare l'istanza del Servizio di ricezione fatture");
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The disposed flag makes repeated calls do nothing. The service is disposed only when
        /// disposing is true, never from the finalizer. The log and contexts are not touched here
        /// because their using blocks already dispose them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (receivingInvoiceService != null)
                    {
                        receivingInvoiceService.Dispose();
                        receivingInvoiceService = null;
                    }
                }
                disposed = true;
            }
        }

        ~ReceivingAlbenix()
        {
            // Passes false, so the finalizer never touches the managed service.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because the service has already been released.
            GC.SuppressFinalize(this);
        }

    }
}
