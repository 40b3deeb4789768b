using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Hub;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary {
    public partial class FEService : IDisposable {
        /// <summary>
        /// Label of the operation in progress, assigned at the start of most public methods and
        /// passed to the error log in their catch blocks. Methods that declare a local or const
        /// named source shadow this field. Because it is per instance, a nested call such as
        /// RetrieveSettings from CreateInvoiceState replaces the value set by the caller.
        /// </summary>
        private string source;

        /// <summary>
        /// Set by Dispose(bool) so that repeated Dispose calls release albenixUpdateSending only
        /// once.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Created on the first SynchronizeInvoiceState call by
        /// InitializeAlbenixUpdateInvoiceService and reused by later calls on the same instance.
        /// Dispose(bool) releases it. The static synchronization helpers further down use their own
        /// instances instead.
        /// </summary>
        private AlbenixUpdateSending albenixUpdateSending;

        /// <summary>
        /// The result is returned from inside the using block, so the context is disposed only
        /// after RetrieveSettings has produced the value.
        /// </summary>
        public Settings RetrieveSettings() {
            source = "Recupera impostazioni Servizio FE";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    return context.RetrieveSettings();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    // A bare throw rethrows the same exception with its original stack trace after
                    // logging, so callers see the real failure point.
                    throw;
                }
            }
        }

        /// <summary>
        /// Updates only: when no settings record exists, nothing is copied and SaveChanges is never
        /// called. The Add*Settings methods below insert a new record in that case.
        /// </summary>
        public void UpdateSettings(Settings settings) {
            source = "Aggiornamento impostazioni Servizio FE";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    Settings existingSettings = context.RetrieveSettings();
                    if (existingSettings != null) {
                        // CopyFrom writes the new values onto the entity loaded by this context,
                        // which is why the SaveChanges that follows persists them.
                        existingSettings.CopyFrom(settings);
                        context.SaveChanges();
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Upsert keyed by SenderCode. Validate runs before any lookup, so an invalid object
        /// throws, is logged and rethrown without touching the database. A matching record is
        /// overwritten in place; otherwise the passed object itself is added.
        /// </summary>
        public void AddPECSettings(PECSettings pecSettings) {
            string source = "Aggiungi impostazioni PEC";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    pecSettings.Validate();
                    PECSettings existingPECSettings = context.RetrievePECSettings(pecSettings.SenderCode);
                    if (existingPECSettings != null) {
                        existingPECSettings.CopyFrom(pecSettings);
                    } else {
                        context.AddPECSettings(pecSettings);
                    }
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// RetrieveDmsSettings takes no key, so the record it returns, if any, is overwritten by
        /// the new values; only when it returns null is the passed object inserted.
        /// </summary>
        public void AddDmsSettings(DmsSettings dmsSettings) {
            string source = "Aggiungi impostazioni E/DMS";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    dmsSettings.Validate();
                    DmsSettings existingDmsSettings = context.RetrieveDmsSettings();
                    if (existingDmsSettings != null) {
                        existingDmsSettings.CopyFrom(dmsSettings);
                    } else {
                        context.AddDmsSettings(dmsSettings);
                    }
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// After validation, the choice between insert and update is left to the context's
        /// AddOrUpdateUtdsSettings rather than made here.
        /// </summary>
        public void AddUtdsSettings(UtdsSettings utdsSettings) {
            string source = "Aggiungi impostazioni Utds";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    utdsSettings.Validate();
                    context.AddOrUpdateUtdsSettings(utdsSettings);
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same keyless pattern as AddDmsSettings: validate, overwrite the record
        /// RetrieveFEPASettings returns, or insert when it returns null.
        /// </summary>
        public void AddFEPASettings(FEPASettings fepaSettings) {
            string source = "Aggiungi impostazioni Servizio Web FEPA di SolraDex";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    fepaSettings.Validate();
                    FEPASettings existingFEPASettings = context.RetrieveFEPASettings();
                    if (existingFEPASettings != null) {
                        existingFEPASettings.CopyFrom(fepaSettings);
                    } else {
                        context.AddFEPASettings(fepaSettings);
                    }
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Credentials are stored per company: the lookup uses CompanyCode, so a second call with
        /// the same code replaces the earlier credential instead of adding another.
        /// </summary>
        public void AddFEPACredential(FEPACredential credential) {
            string source = "Aggiungi credenziali FEPA";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    credential.Validate();
                    FEPACredential existingFEPACredential = context.RetrieveFEPACredential(credential.CompanyCode);
                    if (existingFEPACredential != null) {
                        existingFEPACredential.CopyFrom(credential);
                    } else {
                        context.AddFEPACredential(credential);
                    }
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike the other Add methods, this one calls no Validate before saving.
        /// </summary>
        public void AddHubSettings(HubSettings hubSettings) {
            string source = "Aggiungi impostazioni Servizio Hub di SolraDex";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    HubSettings existingHubSettings = context.RetrieveHubSettings();
                    if (existingHubSettings != null) {
                        // When a record already exists, SkipErrorOnDecodeInvoices comes from
                        // hubSettings like every other copied value, so the default in the else
                        // branch applies only to the first insertion.
                        existingHubSettings.CopyFrom(hubSettings);
                    } else {
                        // imposta il valore di default
                        hubSettings.SkipErrorOnDecodeInvoices = true;
                        context.AddHubSettings(hubSettings);
                    }
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Validated upsert keyed by CompanyCode, mirroring AddFEPACredential for the Hub service.
        /// </summary>
        public void AddHubCredential(HubCredential credential) {
            string source = "Aggiungi credenziali Hub";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    credential.Validate();
                    HubCredential existingHubCredential = context.RetrieveHubCredential(credential.CompanyCode);
                    if (existingHubCredential != null) {
                        existingHubCredential.CopyFrom(credential);
                    } else {
                        context.AddHubCredential(credential);
                    }
                    context.SaveChanges();
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads from the Hub through HubSubjectService, built for the requesting company and
        /// application, rather than from the local database. The identity filter, optional change
        /// date and paging values are passed through unchanged.
        /// </summary>
        public IEnumerable<HubCompany> RetrieveB2BSignedUpCompanies(string requesterCompanyCode,
            string requesterApplicationName, IEnumerable<string> companiesIdentities, DateTime? lastChangeDate,
            int pageNumber, int pageSize) {
            source = "Recupera aziende registrate sull'Hub";
            using (var subjectService = new HubSubjectService(requesterCompanyCode, requesterApplicationName)) {
                try {
                    return subjectService.GetSignedUpCompanies(companiesIdentities, lastChangeDate, pageNumber, pageSize);
                } catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// The same company code serves both to build the service as requester and as the company
        /// whose accountants are requested.
        /// </summary>
        public IEnumerable<HubAccountant> RetrieveB2BSignedUpAccountants(string companyCode, string requesterApplicationName)
        {
            source = "Recupera commercialisti registrate sull'Hub";
            using (var subjectService = new HubSubjectService(companyCode, requesterApplicationName))
            {
                try
                {
                    return subjectService.GetSignedUpAccountants(companyCode);
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Crea e inserisce nell'archivio interno una fattura elettronica in stato di prima creazione
        /// </summary>
        /// <param name="invoice">
        /// La fattura elettronica da inserire
        /// </param>
        public void AddInvoice(Invoice invoice)
        {
            source = "Aggiungi fattura";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    // Validate runs before SetInitialState, so an invalid invoice is rejected
                    // before its state is touched. The initial state is set even when a stored
                    // invoice exists, because UpdateExistingInvoice copies from this object.
                    invoice.Validate();
                    invoice.SetInitialState();
                    // Invoices are matched by Id. A new Id is inserted; an existing one goes
                    // through UpdateExistingInvoice, which either copies the new data or throws. A
                    // throw skips SaveChanges, so the stored invoice stays as it was.
                    Invoice existingInvoice = context.RetrieveInvoice(invoice.Id);
                    if (existingInvoice == null)
                    {
                        context.AddInvoice(invoice);
                    }
                    else
                    {
                        UpdateExistingInvoice(existingInvoice, invoice);
                    }
                    context.SaveChanges();
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Clears the frozen flag and deletes any stored repetitive errors for the invoice, so
        /// later processing no longer sees them. An unknown id throws.
        /// </summary>
        public void UnfreezeInvoice(string invoiceId)
        {
            source = "Riattivazione fattura";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice != null)
                    {
                        invoice.Freeze(false);
                        // cancella possibili errori ripetitivi memorizzati
                        context.RemoveAllRepetitiveErrors(invoice.Id);
                        // One SaveChanges commits both the unfreeze and the error removal
                        // together.
                        context.SaveChanges();
                    }
                    else
                    {
                        // Raised inside the try, so this error is also logged by the catch below
                        // before it reaches the caller.
                        throw new Exception("Attenzione! Riattivazione fattura con id " + invoiceId + " non possibile: fattura non trovata in archivio");
                    }
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Idempotent: later calls keep the existing instance, so all SynchronizeInvoiceState calls
        /// on one FEService share one AlbenixUpdateSending.
        /// </summary>
        private void InitializeAlbenixUpdateInvoiceService() {
            if (albenixUpdateSending != null)
                    return;
            albenixUpdateSending = new AlbenixUpdateSending();
        }


        /// <summary>
        /// An unknown id throws. Otherwise the result is whatever CreateInvoiceState builds, so the
        /// empty InvoiceState created first is never returned.
        /// </summary>
        public InvoiceState RetrieveInvoiceState(string invoiceId) {
            source = "Recupera stato fattura";
            InvoiceState state = new InvoiceState();
            using (FEDbContext context = new FEDbContext()) {
                try {
                    // This context is used only to load the invoice; CreateInvoiceState opens its
                    // own context to read the log entries.
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice == null)
                        throw new Exception("Attenzione, richiesta stato fattura con id " + invoiceId + " : fattura non trovata in archivio");
                    state = CreateInvoiceState(invoice);
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return state;
        }

        /// <summary>
        /// Order matters: UpdateDocumentState first asks the sending service to refresh the stored
        /// state for the invoice, then RetrieveInvoiceState reads it back, so the returned state
        /// includes that refresh. An error raised inside RetrieveInvoiceState is logged there and
        /// logged again here.
        /// </summary>
        public InvoiceState SynchronizeInvoiceState(string invoiceId) {
            source = "Sincronizza stato fattura";
            InvoiceState state = new InvoiceState();
            try {
                InitializeAlbenixUpdateInvoiceService();
                albenixUpdateSending.UpdateDocumentState(invoiceId);
                state = RetrieveInvoiceState(invoiceId);
            }
            catch (Exception e) {
                var log = LogFactory.CreateFELog();
                log.AddError(e, source);
                throw;
            }
            return state;
        }

        public SynchronizeDocumentsResult SynchronizeDocuments(SynchronizeDocumentsParameters synchronizeDocumentsParameters) {
            // Without a database there are no companies to synchronize, so an empty log set is
            // returned and no log file is written.
            if (!FEDbContext.DbExists())
                return new SynchronizeDocumentsResult { LogInfoSet = new List<LogInfo>() }; // senza dati di aziende da sincronizzare

            List<LogInfo> consolidatedLogInfos = new List<LogInfo>();
            string companyCode = synchronizeDocumentsParameters.CompanyCode;
            // per prima cosa fa partire l'invio dei documenti, nel caso siano stati già aggiornati 
            // allora saranno già inviati e non verranno aggiornati gli stati
            if (synchronizeDocumentsParameters.Send) {
                consolidatedLogInfos.AddRange(SendCompanyDocuments(companyCode));
            }
            // Exceptions from either step are not caught in this method, so a failure propagates
            // before the log file is written.
            consolidatedLogInfos.AddRange(UpdateDocumentsSentWithOtherServices(companyCode));
            // scrive l'esito su file log
            WriteLogOnFile(consolidatedLogInfos, companyCode);

            return new SynchronizeDocumentsResult { LogInfoSet = consolidatedLogInfos };
        }

        /// <summary>
        /// Writes one line per LogInfo, using its ToString, into a file beside the executing
        /// assembly named after the company. Company code C01, for example, gives
        /// FE_SincronizzaDocumenti_C01.log. WriteAllLines replaces any earlier file, and an empty
        /// list yields an empty file.
        /// </summary>
        private static void WriteLogOnFile(IEnumerable<LogInfo> logInfos, string companyCode) {
            try {
                var lines = new List<string>();
                foreach (LogInfo l in logInfos) {
                    lines.Add(l.ToString());
                }
                string baseDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                System.IO.File.WriteAllLines(Path.Combine(baseDirectory, "FE_SincronizzaDocumenti_" + companyCode + ".log"), lines);
            } catch (Exception ex) {                
                // Write failures are only traced, never rethrown, so SynchronizeDocuments still
                // returns its result when the file cannot be written.
                System.Diagnostics.Trace.TraceError("Errore in scrittura file di log sincronizzazione documenti - "+ex.Message);
            }
        }

        /// <summary>
        /// Uses its own AlbenixUpdateSending, separate from the instance field, and disposes it when
        /// the update ends.
        /// </summary>
        private static IEnumerable<LogInfo> UpdateDocumentsSentWithOtherServices(string companyCode) {
            // AddRange enumerates the whole result into the list before the using block disposes
            // the service, so the caller never enumerates through a disposed object.
            var consolidatedLogInfos = new List<LogInfo>();
            using (var albenixUpdateSending = new AlbenixUpdateSending()) {
                consolidatedLogInfos.AddRange(albenixUpdateSending.UpdateDocumentsSentWithOtherServices(companyCode));
            }
            return consolidatedLogInfos;
        }

        /// <summary>
        /// Creates and disposes its own AlbenixSending for each call. The results are copied into a
        /// list inside the using block, and the return from inside it still disposes the service on
        /// exit.
        /// </summary>
        private static IEnumerable<LogInfo> SendCompanyDocuments(string companyCode) {
            var consolidatedLogInfos = new List<LogInfo>();
            using (var albenixSending = new AlbenixSending()) {
                consolidatedLogInfos.AddRange(albenixSending.SendCompanyDocuments(companyCode));
                return consolidatedLogInfos;
            }
        }

        /// <summary>
        /// Returns an empty list when the invoice exists but has no sendings, and throws when the
        /// id is unknown.
        /// </summary>
        public IEnumerable<InvoiceFile> RetrieveInvoiceSentFiles(string invoiceId) {
            source = "Recupero file fattura inviati";
            IEnumerable<InvoiceFile> invoiceFiles = new List<InvoiceFile>();
            using (FEDbContext context = new FEDbContext()) {
                try {
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice != null) {
                        if (invoice.Sendings.Count > 0) {
                            invoiceFiles = invoice.GetSentFiles();
                        }
                    } else {
                        throw new Exception("Attenzione! Recupero file inviati per fattura con id " + invoiceId + ": fattura non trovata in archivio");
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return invoiceFiles;
        }

        /// <summary>
        /// Unlike RetrieveInvoiceSentFiles, this method does not check Sendings first; whatever
        /// GetLastSentFile returns for the found invoice is passed through.
        /// </summary>
        public InvoiceFile RetrieveInvoiceLastSentFile(string invoiceId) {
            source = "Recupero ultimo file fattura inviato";
            InvoiceFile lastSentFile = null;
            using (FEDbContext context = new FEDbContext()) {
                try {
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice != null) {
                        lastSentFile = invoice.GetLastSentFile();
                    } else {
                        throw new Exception("Attenzione! Recupero ultimo file inviato per fattura con id " + invoiceId + ": fattura non trovata in archivio");
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return lastSentFile;
        }

        /// <summary>
        /// Returns the signed file as produced by Invoice.GetSignedFile, or throws when the invoice
        /// id is not in the archive.
        /// </summary>
        public InvoiceFile RetrieveInvoiceSignedFile(string invoiceId) {
            source = "Recupero file fattura firmato";
            InvoiceFile signedFile = null;
            using (FEDbContext context = new FEDbContext()) {
                try {
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice != null) {
                        signedFile = invoice.GetSignedFile();
                    } else {
                        throw new Exception("Attenzione! Recupero file firmato per fattura con id " + invoiceId + ": fattura non trovata in archivio");
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return signedFile;
        }

        /// <summary>
        /// The PDF is taken from the invoice by ExtractPdfAttachment rather than read from separate
        /// storage; an unknown id throws.
        /// </summary>
        public InvoiceFile RetrieveInvoicePdfFile(string invoiceId) {
            source = "Recupero file pdf allegato a fattura";
            InvoiceFile pdfFile = null;
            using (FEDbContext context = new FEDbContext()) {
                try {
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice != null) {
                        pdfFile = invoice.ExtractPdfAttachment();
                    } else {
                        throw new Exception("Attenzione! Recupero file pdf allegato per fattura con id " + invoiceId + ": fattura non trovata in archivio");
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return pdfFile;
        }

        /// <summary>
        /// Three outcomes for a found invoice. With no sendings it throws. If the sending service
        /// type is Hub, the results are downloaded remotely using the company's Hub credential.
        /// Otherwise they are gathered from stored sendings. Unknown ids throw as well.
        /// </summary>
        public IEnumerable<SendingSdIResult> RetrieveSendingSdIResults(string invoiceId) {
            source = "Recupera esiti SdI fattura";
            var sendingSdiResults = new List<SendingSdIResult>();
            using (var context = new FEDbContext()) {
                try {
                    Invoice invoice = context.RetrieveInvoice(invoiceId);
                    if (invoice != null) {
                        if (invoice.Sendings.Count > 0) {
                            var sendingServiceType = invoice.GetSendingServiceType();
                            if (sendingServiceType == SendingServiceType.Hub) {
                                // The Hub download needs the credential saved for the invoice's
                                // company through AddHubCredential; without one the request stops
                                // here.
                                var hubCredential = context.RetrieveHubCredential(invoice.CompanyCode);
                                if (hubCredential == null) {
                                    throw new Exception("RetrieveSendingSdIResults: Credenziali Albenix per azienda " + invoice.CompanyCode + " non trovate in archivio");
                                }
                                using (var albenixSending = new AlbenixSending()) {
                                    sendingSdiResults.AddRange(albenixSending.DowloadSendingSdIResults(hubCredential, invoice));
                                }
                            } else {
                                // Results are gathered in order: rejected sending, then negative
                                // sending, then last sending. Nothing removes duplicates, so a
                                // sending returned by more than one of these finders contributes
                                // its results more than once.
                                AddSendingResults(sendingSdiResults, invoice.FindRejectedSending);
                                AddSendingResults(sendingSdiResults, invoice.FindNegativeSending);
                                AddSendingResults(sendingSdiResults, invoice.FindLastSending);
                            }
                        } else {
                            // The message includes the invoice's processing state, cast to
                            // InvoicePAProcessingState, to show why there is nothing to report.
                            throw new Exception("Attenzione! Richiesta esiti SdI per fattura con id " + invoiceId + ": non ci sono invii in archivio. Fattura in stato " + ((InvoicePAProcessingState)invoice.State).GetDisplayName());
                        }
                    } else {
                        throw new Exception("Attenzione! Richiesta esiti SdI per fattura con id " + invoiceId + ": fattura non trovata in archivio");
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return sendingSdiResults;
        }

        /// <summary>
        /// Rimuove tutti lo storici fattura e invii per l'azienda specificata e di anni inferiori alla data specificata
        /// </summary>
        /// <param name="companyCode">
        /// Il codice azienda a cui appartengono gli invii da rimuovere
        /// </param>
        /// <param name="untilDate">
        /// La data fino alla quale verrà effettuata una pulizia del database
        /// </param>
        public void ExecuteCleaningSendings(string companyCode, DateTime untilDate)
        {
            // Returns silently when the database does not exist, so cleaning can be scheduled
            // before any data is present.
            if (!FEDbContext.DbExists())
                return;
            source = "Esegui pulizia invii";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    // The deletion itself is carried out by
                    // MaintenanceSendings.ClearCompanySendings; any error it raises is logged
                    // under this method's label.
                    var maintenanceSendings = new MaintenanceSendings();
                    maintenanceSendings.ClearCompanySendings(companyCode, untilDate);
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Aggiorna la fattura esistente con quella indicata solo se è cambiata
        /// </summary>
        /// <param name="existingInvoice">
        /// La fattura esistente da aggiornare
        /// </param>
        /// <param name="invoice">
        /// La fattura elettronica
        /// </param>
        private void UpdateExistingInvoice(Invoice existingInvoice, Invoice invoice)
        {
            // Decides whether a stored invoice may be replaced. It may be replaced when it has no
            // sendings, when the last sending went through a service type other than FEPA or Hub,
            // or when the Hub was used without the invoice's own sending mode being Hub. A FEPA
            // sending must also be Notified, or Forwarded and not accepted. A Hub sending in Hub
            // mode may also carry a Hub status of InvoiceError. For example, a FEPA sending that
            // is Forwarded and Accepted makes the method throw.
            bool updateDeleteAllSendings = false;
            if (existingInvoice.Sendings.Count() <= 0)
            {
                updateDeleteAllSendings = true;
            }
            else
            {
                // Sendings is non-empty in this branch, so FindLastSending is only reached when at
                // least one sending exists.
                InvoiceSending lastSending = existingInvoice.FindLastSending();
                SendingServiceType existingSendingServiceType = (SendingServiceType)lastSending.SendingServiceType;
                if (existingSendingServiceType == SendingServiceType.WebServiceFEPA)
                {
                    if (lastSending.SendingState == (int)InvoicePASendingState.Notified ||
                        (lastSending.SendingState == (int)InvoicePASendingState.Forwarded && !lastSending.Accepted))
                    {
                        updateDeleteAllSendings = true;
                    }
                }
                else if (existingSendingServiceType == SendingServiceType.Hub)
                {
                    // SendingMode is read from the stored invoice, before CopyFrom could change
                    // it, so the decision reflects how the invoice was last sent.
                    var existingSendingMode = (SendingServiceType)existingInvoice.SendingMode;
                    if (existingSendingMode == SendingServiceType.Hub)
                    {
                        // A null Hub StatusId is turned into its type's default by
                        // GetValueOrDefault before it is compared with InvoiceError.
                        if (lastSending.SendingState == (int)InvoicePASendingState.Notified ||
                            (lastSending.Hub != null && lastSending.Hub.StatusId.GetValueOrDefault() == (int)HubStatus.InvoiceError) ||
                            (lastSending.SendingState == (int)InvoicePASendingState.Forwarded && !lastSending.Accepted))
                        {
                            updateDeleteAllSendings = true;
                        }
                    }
                    else
                    {
                        updateDeleteAllSendings = true;
                    }
                }
                else
                {
                    updateDeleteAllSendings = true;
                }
            }
            if (updateDeleteAllSendings)
            {
                // Copies onto the tracked entity; the SaveChanges in AddInvoice then persists the
                // replacement.
                existingInvoice.CopyFrom(invoice);
            }
            else
            {
                // recupera gli altri campi essenziali che non sono stati inseriti per poterli stampare nel messaggio
                existingInvoice.LoadIdentifiersFields();
                // The date is formatted with the short date pattern "d" of the current culture,
                // and the number comes from CalculateNumber once LoadIdentifiersFields has filled
                // the fields it needs.
                throw new Exception("Attenzione fattura n. " + existingInvoice.CalculateNumber() + " del " + ((DateTime)existingInvoice.InvoiceDate).ToString("d") + " già presente sul database del Servizio FE. " +
                    "Non è stato possibile aggiornare la fattura in quanto risulta inviata e in uno stato diverso da scartata o rifiutata");
            }
        }

        /// <summary>
        /// The finder is called once. A null sending adds nothing, and otherwise all of that
        /// sending's SdI results are appended in their stored order.
        /// </summary>
        private void AddSendingResults(List<SendingSdIResult> sendingSdIResults, Func<InvoiceSending> FindSending) {
            InvoiceSending sending = FindSending();
            if (sending != null) {
                sendingSdIResults.AddRange(sending.SendingSdIResults);
            }
        }

        /// <summary>
        /// Builds the state from the invoice plus its last sending. When a sending exists, it
        /// copies sending state, date, service type, SdI id and acceptance, and sets IsSent. FEPA
        /// sendings add the FEPA record and Hub sendings add the Hub record. With no sending, the
        /// service type that would be used is taken from current settings.
        /// </summary>
        private InvoiceState CreateInvoiceState(Invoice invoice) {
            source = "Recupera stato fattura";
            InvoiceState invoiceState = new InvoiceState();

            // This context is used only to read the log entries; the invoice itself was loaded by
            // the caller's context.
            using (FEDbContext context = new FEDbContext()) {
                try {
                    invoiceState.InvoiceId = invoice.Id;
                    invoiceState.ProcessingState = (InvoicePAProcessingState)invoice.State;
                    InvoiceSending invoiceSending = invoice.FindLastSending();
                    if (invoiceSending != null) {
                        invoiceState.SendingState = (InvoicePASendingState)invoiceSending.SendingState;
                        invoiceState.SendingDate = invoiceSending.SendingDate;
                        invoiceState.SendingServiceType = (SendingServiceType)invoiceSending.SendingServiceType;
                        invoiceState.IsSent = true;
                        if (invoiceState.SendingServiceType == SendingServiceType.WebServiceFEPA) {
                            invoiceState.IsSentToWebServiceFEPA = true;
                            invoiceState.FEPAFatturaPA = invoiceSending.FEPAFatturaPA;
                        } else if (invoiceState.SendingServiceType == SendingServiceType.Hub) {
                            invoiceState.HubInvoice = invoiceSending.Hub;
                        }
                        invoiceState.SdIId = invoiceSending.SdIId;
                        invoiceState.AutoSendingResult = invoiceSending.AutoResult;
                        invoiceState.Accepted = invoiceSending.Accepted;
                        // The notice result description is filled only when the sending has one,
                        // otherwise it keeps InvoiceState's default value.
                        if (invoiceSending.HasNoticeResult()) {
                            invoiceState.NoticeResultDescription = invoiceSending.GetNoticeResultDescription();
                        }
                    } else {
                        // RetrieveSettings opens its own context and also overwrites the shared
                        // source field.
                        Settings currentSettings = RetrieveSettings();
                        // PASingle uses the PA setting, while B2BSingle and B2BOrder use the B2B
                        // setting. Any other document type leaves SendingServiceType at its
                        // default value.
                        if (invoice.DocumentType == (int)DocumentType.PASingle) {
                            invoiceState.SendingServiceType = (SendingServiceType)currentSettings.SendingServiceTypePA;
                        } else if (invoice.DocumentType == (int)DocumentType.B2BSingle || invoice.DocumentType == (int)DocumentType.B2BOrder) {
                            invoiceState.SendingServiceType = (SendingServiceType)currentSettings.SendingServiceTypeB2B;
                        }
                    }
                    invoiceState.Freezed = invoice.Freezed;
                    IEnumerable<LogInfo> logInfoSet = context.RetrieveInvoicePALogSet(invoice.Id);
                    // LogInfoSet is assigned only when entries exist, so an invoice without log
                    // entries keeps the default from InvoiceState.
                    if (logInfoSet.Count() > 0) {
                        invoiceState.LogInfoSet = new List<LogInfo>(logInfoSet);
                    }
                }
                catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return invoiceState;
        }

        //Fatture in arrivo
        public IEnumerable<IncomingInvoice> RetrieveAllIncomingInvoices(IncomingInvoiceFilterCriteria filterCriteria)
        {
            // The local source shadows the field. The view result is returned before the context
            // is disposed.
            string source = "Recupera fatture in arrivo";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    return context.RetrieveAllIncomingInvoicesView(filterCriteria);
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        public IncomingInvoiceFile RetrieveIncomingInvoiceFile(string incomingInvoiceId)
        {
            // An unknown id throws. A found invoice is turned into a file object by
            // CreateIncomingInvoiceFile.
            source = "Recupero file fattura in arrivo";
            IncomingInvoiceFile invoiceFile = null;
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    IncomingInvoice incomingInvoice = context.RetrieveIncomingInvoice(incomingInvoiceId);
                    if (incomingInvoice != null)
                    {
                        invoiceFile = CreateIncomingInvoiceFile(incomingInvoice);
                    }
                    else
                    {
                        throw new Exception("Attenzione! Recupero file per fattura in arrivo con id " + incomingInvoiceId + ": fattura non trovata in archivio");
                    }
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return invoiceFile;
        }

        /// <summary>
        /// Rifiuta la fattura elettronica in arrivo indicata per la motivazione indicata
        /// </summary>
        /// <param name="incomingInvoiceId">Id della fattura in arrivo</param>
        /// <param name="reason">Motivazione del rifiuto</param>
        public void RejectIncomingInvoice(string incomingInvoiceId, string reason)
        {
            // The exceptions raised here carry this label in their Source property as well as in
            // the log. The invoice is looked up before the reason is checked, so an unknown id
            // reports not-found even when the reason is also empty.
            const string source = "Rifiuta fattura ricevuta";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    IncomingInvoice incomingInvoice = context.RetrieveIncomingInvoice(incomingInvoiceId);
                    if (incomingInvoice != null)
                    {
                        // Both null and empty reasons are refused.
                        if (string.IsNullOrEmpty(reason))
                        {
                            throw new Exception("Motivazione rifiuto non indicata per la fattura in arrivo con id " + incomingInvoiceId) { Source = source };
                        }
                        // Reject records the refusal with its reason on the tracked invoice, and
                        // SaveChanges persists it.
                        incomingInvoice.Reject(reason);
                        context.SaveChanges();
                    }
                    else
                    {
                        throw new Exception("Fattura in arrivo con id " + incomingInvoiceId + " non trovata in archivio") { Source = source };
                    }
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Accetta la fattura elettronica in arrivo indicata 
        /// </summary>
        /// <param name="incomingInvoiceId">Id della fattura in arrivo</param>
        public void AcceptIncomingInvoice(string incomingInvoiceId)
        {
            // Same flow as RejectIncomingInvoice without a reason: look up, Accept, save, or throw
            // not-found.
            const string source = "Accetta fattura ricevuta";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    IncomingInvoice incomingInvoice = context.RetrieveIncomingInvoice(incomingInvoiceId);
                    if (incomingInvoice != null)
                    {
                        incomingInvoice.Accept();
                        context.SaveChanges();
                    }
                    else
                    {
                        throw new Exception("Fattura in arrivo con id " + incomingInvoiceId + " non trovata in archivio") { Source = source };
                    }
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns only the id, processing state and log entries; incoming invoices carry no
        /// sending data here, unlike CreateInvoiceState.
        /// </summary>
        public IncomingInvoiceState RetrieveIncomingInvoiceState(string incomingInvoiceId)
        {
            source = "Recupera stato fattura in arrivo";
            IncomingInvoiceState state = new IncomingInvoiceState();
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    IncomingInvoice incomingInvoice = context.RetrieveIncomingInvoice(incomingInvoiceId);
                    if (incomingInvoice != null)
                    {
                        state.InvoiceId = incomingInvoice.Id;
                        state.ProcessingState = (IncomingInvoicePAProcessingState)incomingInvoice.State;
                        IEnumerable<LogInfo> logInfoSet = context.RetrieveInvoicePALogSet(incomingInvoice.Id);
                        // As for outgoing invoices, LogInfoSet stays at its default when there are
                        // no log entries.
                        if (logInfoSet.Count() > 0)
                        {
                            state.LogInfoSet = new List<LogInfo>(logInfoSet);
                        }
                    }
                    else
                    {
                        throw new Exception("Attenzione! Richiesta stato fattura in arrivo con id " + incomingInvoiceId + " : fattura non trovata in archivio");
                    }
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
            return state;
        }

        /// <summary>
        /// Mirrors UnfreezeInvoice for incoming invoices: clear the frozen flag and remove stored
        /// repetitive errors in one SaveChanges, or throw if the id is unknown.
        /// </summary>
        public void UnfreezeIncomingInvoice(string incomingInvoiceId)
        {
            source = "Riattivazione fattura in arrivo";
            using (FEDbContext context = new FEDbContext())
            {
                try
                {
                    IncomingInvoice incomingInvoice = context.RetrieveIncomingInvoice(incomingInvoiceId);
                    if (incomingInvoice != null)
                    {
                        incomingInvoice.Freeze(false);
                        // cancella possibili errori ripetitivi memorizzati
                        context.RemoveAllRepetitiveErrors(incomingInvoice.Id);
                        context.SaveChanges();
                    }
                    else
                    {
                        throw new Exception("Attenzione! Riattivazione fattura in arrivo con id " + incomingInvoiceId + " non possibile: fattura non trovata in archivio");
                    }
                }
                catch (Exception e)
                {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        /// <summary>
        /// Pure field copy with no database access: file name, raw content, receive date and
        /// decoded XML content.
        /// </summary>
        private IncomingInvoiceFile CreateIncomingInvoiceFile(IncomingInvoice incomingInvoice)
        {
            var invoiceFile = new IncomingInvoiceFile()
            {
                FileName = incomingInvoice.XmlFileName,
                FileContent = incomingInvoice.XmlFileContent,
                DateReceived = incomingInvoice.DateReceived,
                DecodedXmlFileContent = incomingInvoice.DecodedXmlFileContent
            };
            return invoiceFile;
        }

        /// <summary>
        /// Starts processing with null arguments, so no company code or other option is passed.
        /// </summary>
        public void ExecuteInvoiceProcessing() {
            ExecuteInvoiceProcessing(null);
        }

        /// <summary>
        /// Starts the external FEDocumentProcessing program from the directory returned by
        /// Loading.GetCurrentDirectory, without a window, only when ElabDocSignal does not report
        /// it as running. The method returns right after starting it and does not wait for it to
        /// finish. When a run is already active, the call does nothing.
        /// </summary>
        public void ExecuteInvoiceProcessing(string arguments) {
            string source = "Avvio elaborazione fatture";
            try {
                var elabDocSignal = new ElabDocSignal();
                // esegue il processo per l'elaborazione dell'Hub solo se non è gia attivo
                if (!elabDocSignal.IsRunning()) {
                    string currentDirectory = Loading.GetCurrentDirectory();
                    var startProcessInfo = new System.Diagnostics.ProcessStartInfo() {
                        CreateNoWindow = true,
                        UseShellExecute = false,
                        FileName = currentDirectory + "\\FEDocumentProcessing",
                        // passa eventuali altri parametri, per esempio per indicare il codice azienda
                        Arguments = arguments
                    };
                    Process.Start(startProcessInfo);
                }
            } catch (Exception e) {
                var log = LogFactory.CreateFELog();
                log.AddError(e, source);
                throw;
            }
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        /// <param name="disposing">If true is called by <see cref="M:Dispose()"/></param>
        protected virtual void Dispose(bool disposing) {
            // Guarded by disposed, so calling Dispose twice releases albenixUpdateSending once.
            if (!this.disposed) {
                // With disposing false only the flag is set, because there are no unmanaged
                // resources to release here.
                if (disposing) {
                    if (albenixUpdateSending != null) {
                        albenixUpdateSending.Dispose();
                        // Cleared after disposal, so InitializeAlbenixUpdateInvoiceService would
                        // create a fresh instance if SynchronizeInvoiceState were called again.
                        albenixUpdateSending = null;
                    }
                }
                disposed = true;
            }
        }

        /// <summary>
        /// Dispose the object.
        /// </summary>
        public void Dispose() {
            // Passes true so that the managed AlbenixUpdateSending held by this instance is
            // released.
            Dispose(true);
        }
    }
}
