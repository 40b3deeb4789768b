using System;
using System.Linq;
using System.Transactions;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.FEPA.Passiva;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    internal class ReceivingFEPA : IPhase, IDisposable
    {
        private ServizioFEPAPassiva receivingInvoiceService;
        /// <summary>
        /// Reassigned by each step's using and disposed when that step ends, so it is not usable
        /// between steps.
        /// </summary>
        private FEDbContext dbContext;
        private ILog log;
        private string source;

        private bool disposed = false;

        #region Properties

        /// <summary>
        /// Restituisce il nome della fase di elaborazione implementata da ReceivingFEPA, coincidente al nome di se stessa
        /// </summary>
        public string Name
        {
            get
            {
                return GetType().Name;
            }
        }

        /// <summary>
        /// Restituisce l'ordine nella sequenza di fasi di elaborazione eseguite da ElaborationManager per ReceivingFEPA, fisso a 3
        /// </summary>
        public short Order
        {
            get
            {
                return 3;
            }
        }

        #endregion

        /// <summary>
        /// Esegue l'azione di questa fase di elaborazione per tutti i documenti
        /// </summary>
        public void Execute()
        {
            // A new log is created on each run and disposed at its end; the four steps share it,
            // as they share the source and dbContext fields, so Execute must not run concurrently
            // on one instance.
            log = LogFactory.CreateFELog();
            using (log)
            {
                // Order matters: invoices received here can get a notice created in the same run,
                // and notices created there can be sent before states are refreshed. Exceptions
                // outside the per-item catches leave Execute and skip the remaining steps.
                ReceiveIncomingInvoices();

                CreateNoticesResults();

                SendNoticesResults();

                UpdateReceivedIncomingInvoicesState();
            }
        }

        /// <summary>
        /// Verifica la presenza di fatture in arrivo su FEPA: se richieste ne registra le informazioni nel database 
        /// e scarica il loro contenuto 
        /// </summary>
        private void ReceiveIncomingInvoices()
        {
            // count is never reset per recipient code, so each logged total is cumulative over the
            // codes processed so far.
            int count = 0;

            source = "Elaborazione fatture in arrivo per acquisizione";

            log.AddInformation("Inizio elaborazione fatture in arrivo per acquisizione", source);

            using (dbContext = new FEDbContext())
            {
                // Called outside any try: if the service cannot be created, the exception leaves
                // Execute and no later step runs.
                InitializeReceivingInvoiceService();

                // Carica la lista dei codici dei destinatari FEPA presenti in archivio
                var codes = dbContext.RetrieveAllFEPACompaniesCodes();

                // Cicla sui codici dei destinatari
                foreach (var code in codes)
                {
                    // A failure for one recipient code is logged with that code and the loop goes
                    // on with the next code.
                    try
                    {
                        // Verifica la presenza di fatture in arrivo per il codice del destinatario
                        var incomingInvoices = receivingInvoiceService.ReceiveIncomingInvoices(code);

                        // Se ci sono fatture in arrivo le registra nel database e scarica il contenuto della fattura passiva
                        if (incomingInvoices.Count() > 0)
                        {
                            log.AddInformation("Sono state trovate " + incomingInvoices.Count().ToString() + " fatture in arrivo per l'ente con codice " + code, source);

                            foreach (var incomingInvoice in incomingInvoices)
                            {
                                try
                                {
                                    incomingInvoice.CalculateExternalId();

                                    // The exists check below runs before the download, so invoices
                                    // already stored are not downloaded again.
                                    log.AddInformation("Acquisizione fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " dal " + receivingInvoiceService.ServiceName, source, incomingInvoiceId: incomingInvoice.Id);

                                    // Cerca in archivio la esistenza della fattura in arrivo per Id
                                    if (!dbContext.IncomingInvoiceExists(incomingInvoice))
                                    {
                                        // Scarica il contenuto della fattura
                                        receivingInvoiceService.DownloadIncomingInvoiceContent(incomingInvoice);

                                        // Calcola il contenuto del file XML decodificato
                                        incomingInvoice.CalculateDecodedXmlFileContent();

                                        // Calcola lo stato del documento
                                        incomingInvoice.CalculateDocumentType();

                                        // Download, decoding and type calculation run before the
                                        // scope, so the transaction covers only the database
                                        // write; if any of them throws, nothing is stored for this
                                        // invoice.
                                        using (TransactionScope dbContextTransaction = new TransactionScope())
                                        {

                                            // Aggiunge la fattura in arrivo in archivio
                                            dbContext.AddIncomingInvoice(incomingInvoice);

                                            // Salva la fattura in arrivo nel database
                                            dbContext.SaveChanges();

                                            // Without Complete, disposing the scope rolls back; if
                                            // SaveChanges throws, count is not incremented and the
                                            // error is logged for this invoice.
                                            dbContextTransaction.Complete();

                                            count++;
                                        }
                                        log.AddInformation("Fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " acquisita", source, incomingInvoiceId: incomingInvoice.Id);
                                    }
                                    else
                                    {
                                        log.AddInformation("Fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " già presente in archivio", source, incomingInvoiceId: incomingInvoice.Id);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Errors for one invoice are logged without its Id and do not
                                    // stop the other invoices of the same code.
                                    log.AddError(ex, source);
                                }
                            }

                            log.AddInformation("Totale fatture acquisite: " + count.ToString(), source);
                        }
                        else
                        {
                            log.AddInformation("Non ci sono fatture in arrivo per l'ente con codice " + code, source);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.AddError(new Exception("Si sono verificati errori in fase di acquisizione fatture in arrivo per l'ente con codice " + code, ex), source);
                    }
                }
            }
        }

        /// <summary>
        /// Genera le notifiche di esito per le fatture in arrivo per cui non sono ancora state generate
        /// </summary>
        private void CreateNoticesResults()
        {
            int count = 0;

            source = "Elaborazione fatture in arrivo per creazione Notifiche di Esito";

            log.AddInformation("Inizio elaborazione fatture in arrivo per creazione Notifiche di Esito", source);

            using (dbContext = new FEDbContext())
            {
                // Carica la lista delle fatture in arrivo per cui non e' stata ancora generata la notifica di esito
                var incomingInvoices = dbContext.RetrieveAllIncomingInvoicesToNotify();

                if (incomingInvoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + incomingInvoices.Count().ToString() + " fatture in arrivo per le quali creare Notifiche di Esito", source);

                    foreach (var incomingInvoice in incomingInvoices)
                    {
                        // Each invoice has its own try and transaction, so one failure is logged
                        // with the invoice Id and the rest continue.
                        try
                        {
                            incomingInvoice.CalculateExternalId();

                            log.AddInformation("Creazione Notifica di Esito fattura con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber, source, incomingInvoiceId: incomingInvoice.Id);

                            using (TransactionScope dbContextTransaction = new TransactionScope())
                            {

                                // Crea la notifica di esito e ne registra le informazioni in archivio collegandola alla fattura in arrivo
                                var customerNoticeResult = incomingInvoice.CreateNoticeResult();

                                incomingInvoice.CustomerNoticeResults.Add(customerNoticeResult);

                                // Salva la notifica di esito nel database
                                dbContext.SaveChanges();

                                // Count rises only after Complete; a failed SaveChanges leaves the
                                // scope uncompleted and rolled back.
                                dbContextTransaction.Complete();

                                count++;
                            }

                            log.AddInformation("Notifica di Esito fattura con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " creata", source, incomingInvoiceId: incomingInvoice.Id);
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source, incomingInvoiceId: incomingInvoice.Id);
                        }
                    }

                    log.AddInformation("Totale Notifiche di Esito create: " + count.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono Notifiche di Esito da creare", source);
                }
            }
        }

        /// <summary>
        /// Trasmette a FEPA le notifiche di esito per le fatture in arrivo per cui sono state generate e non ancora trasmesse
        /// </summary>
        private void SendNoticesResults()
        {
            int count = 0;

            source = "Elaborazione fatture in arrivo per invio Notifiche di Esito";

            log.AddInformation("Inizio elaborazione fatture in arrivo per invio Notifiche di Esito", source);

            using (dbContext = new FEDbContext())
            {
                // Carica la lista delle fatture in arrivo per le quali e' stata generata la notifica di esito e non e' stata ancora trasmessa
                var incomingInvoices = dbContext.RetrieveAllIncomingInvoicesToSendNotice();

                if (incomingInvoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + incomingInvoices.Count().ToString() + " fatture in arrivo per le quali inviare Notifiche di Esito", source);

                    foreach (var incomingInvoice in incomingInvoices)
                    {
                        try
                        {
                            incomingInvoice.CalculateExternalId();

                            // Called per invoice inside the try, so a creation failure is logged
                            // for that invoice; after the first success it returns the existing
                            // instance.
                            InitializeReceivingInvoiceService();

                            log.AddInformation("Invio Notifica di Esito fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " al " + receivingInvoiceService.ServiceName, source, incomingInvoiceId: incomingInvoice.Id);

                            using (TransactionScope dbContextTransaction = new TransactionScope())
                            {

                                // The send runs inside the scope and SaveChanges then stores what
                                // it changed on the invoice; the invoice is counted only when both
                                // succeed.
                                receivingInvoiceService.SendNoticeResult(incomingInvoice);

                                // Salva le informazioni riferite all'invio della notifica di esito nel database
                                dbContext.SaveChanges();

                                dbContextTransaction.Complete();

                                count++;
                            }

                            log.AddInformation("Notifica di Esito fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " inviata al " + receivingInvoiceService.ServiceName, source, incomingInvoiceId: incomingInvoice.Id);
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source, incomingInvoiceId: incomingInvoice.Id);
                        }
                    }

                    log.AddInformation("Totale Notifiche di Esito inviate: " + count.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono Notifiche di Esito da inviare", source);
                }
            }
        }

        /// <summary>
        /// Verifica lo stato del documento fiscale elettronico registrato per le fatture in arrivo: se intercorsi cambiamenti di stato,
        /// passaggi d'ufficio/giacenza o malfunzionamenti, li registra nel database
        /// </summary>
        private void UpdateReceivedIncomingInvoicesState()
        {
            int count = 0;

            bool updated = false;

            source = "Elaborazione fatture in arrivo per aggiornamento stato";

            log.AddInformation("Inizio elaborazione fatture in arrivo per aggiornamento stato", source);

            using (dbContext = new FEDbContext())
            {
                // Carica la lista delle fatture in arrivo registrate in archivio
                var incomingInvoices = dbContext.RetrieveAllIncomingInvoices();

                // Every stored invoice is checked on each run, with one service call per invoice.
                if (incomingInvoices.Count() > 0)
                {
                    log.AddInformation("Sono state trovate " + incomingInvoices.Count().ToString() + " fatture in arrivo per le quali aggiornare lo stato", source);

                    foreach (var incomingInvoice in incomingInvoices)
                    {
                        try
                        {
                            incomingInvoice.CalculateExternalId();

                            // Reset per invoice so a previous invoice's success does not log this
                            // one as updated.
                            updated = false;

                            log.AddInformation("Verifica stato fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber, source, incomingInvoiceId: incomingInvoice.Id);

                            using (TransactionScope dbContextTransaction = new TransactionScope())
                            {

                                // Verifica la presenza di cambiamenti di stato relativi alla fattura in arrivo
                                if (UpdateReceivedIncomingInvoiceState(incomingInvoice))
                                {
                                    // Salva gli eventuali cambiamenti di stato nel database
                                    dbContext.SaveChanges();

                                    // When the service reports no change, the scope is disposed
                                    // without Complete and nothing is committed.
                                    dbContextTransaction.Complete();

                                    count++;
                                    updated = true;
                                }
                            }

                            if (updated)
                            {
                                log.AddInformation("Stato fattura in arrivo con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " aggiornato", source, incomingInvoiceId: incomingInvoice.Id);
                            }
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, source, incomingInvoiceId: incomingInvoice.Id);
                        }
                    }

                    log.AddInformation("Totale fatture in arrivo per le quali è stato aggiornato lo stato: " + count.ToString(), source);
                }
                else
                {
                    log.AddInformation("Non ci sono fatture in arrivo per le quali aggiornare lo stato", source);
                }
            }
        }

        /// <summary>
        /// Verifica lo stato del documento fiscale elettronico registrato per la fattura in arrivo: se intercorsi cambiamenti di stato,
        /// passaggi d'ufficio/giacenza o malfunzionamenti, li registra nel database
        /// </summary>
        /// <param name="incomingInvoice">La fattura in arrivo di cui verificare e aggiornare lo stato</param>
        /// <returns>Flag che indica se la fattura in arrivo e' stata aggiornata oppure no</returns>
        private bool UpdateReceivedIncomingInvoiceState(IncomingInvoice incomingInvoice)
        {
            bool updated = false;

            InitializeReceivingInvoiceService();

            // The service result is passed through unchanged; true makes the caller save and
            // commit.
            if (receivingInvoiceService.UpdateIncomingInvoiceState(incomingInvoice))
            {
                updated = true;
            }

            return updated;
        }

        /// <summary>
        /// Inizializza il servizio di ricezione fatture di FEPA
        /// </summary>
        private void InitializeReceivingInvoiceService()
        {
            // Se il servizio e' gia' stato istanziato non e' necessario procedere
            if (receivingInvoiceService != null)
            {
                return;
            }

            // One instance is created lazily and kept in the field, shared by all steps until
            // Dispose releases it.
            receivingInvoiceService = new ServizioFEPAPassiva();
            if (receivingInvoiceService == null)
            {
                throw new Exception("Non è stato possibile creare l'istanza del Servizio di ricezione fatture da FEPA");
            }
        }

        /// <summary>
        /// Restituisce l'Id esterno in formato stringa se valorizzato altrimenti in formato stringa la stringa vuota
        /// </summary>
        private static string IncomingInvoiceExternalIdReference(IncomingInvoice incomingInvoice)
        {
            if (string.IsNullOrEmpty(incomingInvoice.ExternalId))
            {
                return "";
            }
            else
            {
                // Leading space because the result is appended right after the Id: ExternalId "X1"
                // gives " ed Id esterno X1"; null or empty gives "".
                return " ed Id esterno " + incomingInvoice.ExternalId;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The service is disposed only on an explicit Dispose; from the finalizer it may
                // already have been finalized, so it is left alone.
                if (disposing)
                {
                    if (receivingInvoiceService != null)
                    {
                        receivingInvoiceService.Dispose();
                        receivingInvoiceService = null;
                    }
                }

                // Set on both paths, so repeated calls do nothing.
                disposed = true;
            }
        }

        ~ReceivingFEPA()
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
