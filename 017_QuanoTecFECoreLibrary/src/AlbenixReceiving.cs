/*
 * Synchronizes one company's or all companies' incoming invoices between the Albenix hub and the
 * FEDbContext database, and sends pending acceptance or rejection notices. The entry points share
 * three fields: the receiving service, the database context and the log. Each method creates these
 * on demand before use, and Dispose releases them together. Receiving asks the hub for documents
 * whose status changed since a stored date. It inserts unknown ones with a new Guid Id and an
 * encrypted KeySource, updates known ones whose status changed, and moves the stored date forward
 * only when no insert failed. Each public per-company method returns the shared log's picked-up
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.Encryption;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using System.Reflection;
using QuanoTec.FE.CoreLibrary.B2B;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Implements IPhase with a Name taken from the runtime type and a fixed Order of 3. The work
    /// is done by the public per-company methods and the private loops over all stored credentials.
    /// </summary>
    internal class AlbenixReceiving : IPhase, IDisposable
    {
        private System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();

        public string Name
        {
            get
            {
                // Uses the runtime type, so a derived class would report its own name.
                return GetType().Name;
            }
        }        
        public short Order
        {
            get
            {
                return 3;
            }
        }
        public void Execute()
        {
        }

        /// <summary>
        /// Shared by all entry points, created on demand by the Initialize methods and released in
        /// Dispose.
        /// </summary>
        private AlbenixReceivingInvoiceServiceNew receivingInvoiceService;
        private FEDbContext dbContext;
        private ILog log;

        private void InitializeReceivingInvoiceService()
        {
            // An existing instance is kept, so repeated per-company calls on one object reuse the
            // same service.
            if (receivingInvoiceService != null)
            {
                return;
            }
            receivingInvoiceService = new AlbenixReceivingInvoiceServiceNew();
            if (receivingInvoiceService == null)
            {
                throw new Exception(@"Non è stato possibile creare l'istanza del Servizio di ricezione fatture");
            }
        }

        private void InitializeLog()
        {
            if (log != null)
            {
                return;
            }
            // Both flags are passed as true here, while the all-company loops call CreateFELog
            // without arguments.
            log = LogFactory.CreateFELog(true, true);
        }

        private void InitializeDbContext()
        {
            if (dbContext != null)
            {
                return;
            }
            dbContext = new FEDbContext();
        }

        private void UpdateKeySource()
        {
            IEnumerable<HubCredential> hubCredentials = dbContext.RetrieveAllHubCredentials();
            foreach (HubCredential credential in hubCredentials)
            {
                UpdateCompanyKeySource(credential);
            }
        }

        /// <summary>
        /// For one company, fills the empty KeySource of stored B2B incoming invoices. It
        /// authenticates only when at least one such invoice exists. Each invoice is checked and
        /// saved on its own, so a failure is logged with that invoice's Id and the loop goes on. A
        /// failure before the loop, such as during authentication, is logged without an Id.
        /// </summary>
        public IEnumerable<LogInfo> UpdateCompanyKeySource(HubCredential hubCredential)
        {
            string method = MethodInfo.GetCurrentMethod().Name;
            try
            {
                InitializeDbContext();
                InitializeLog();
                InitializeReceivingInvoiceService();
                if (dbContext.ThereAreIncomingInvoicesB2BWithEmptyKeySource(hubCredential.CompanyCode))
                {
                    receivingInvoiceService.Authenticate(hubCredential);
                    var list = dbContext.RetrieveAllIncomingInvoicesB2BWithEmptyKeySource(hubCredential.CompanyCode);
                    foreach (var incomingInvoice in list)
                    {
                        try
                        {
                            // Throws when the date or number is missing, because SetKeySource
                            // needs both. The invoice is then logged and left without a key.
                            CheckInvoiceNumberAndDate(incomingInvoice);
                            receivingInvoiceService.CheckDocumentExistsOnAlbenix(incomingInvoice);                            
                            // If SaveChanges throws, the scope is disposed without Complete and
                            // the transaction rolls back.
                            using (var ts = new TransactionScope())
                            {
                                SetKeySource(incomingInvoice);
                                dbContext.SaveChanges();
                                ts.Complete();
                            }
                        }
                        catch (Exception ex)
                        {
                            log.AddError(ex, method, null, incomingInvoice.Id);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.AddError(ex, method, null, null);
            }
            return log.PickUpLogInfoList();
        }

        /// <summary>
        /// Shared by key filling and new-invoice creation. A null date, or a null or empty number,
        /// raises an exception.
        /// </summary>
        private static void CheckInvoiceNumberAndDate(IncomingInvoiceB2B incomingInvoice)
        {
            if (!incomingInvoice.InvoiceDate.HasValue || string.IsNullOrEmpty(incomingInvoice.InvoiceNumber))
            {
                throw new Exception(@"La data o il numero documento non sono valorizzati");
            }
        }

        /// <summary>
        /// Joins the date as day/month/year, the invoice number and the supplier tax id with the
        /// separator *;*, then encrypts the text with Crypto.Encrypt and a fixed passphrase. For
        /// example, invoice number 42 from supplier S1 gives date*;*42*;*S1 before encryption. The
        /// date is formatted with the invariant culture, so '/' stays a slash. InvoiceDate must
        /// have a value.
        /// </summary>
        private static void SetKeySource(IncomingInvoiceB2B incomingInvoice)
        {
            string clearText = incomingInvoice.InvoiceDate.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "*;*" + incomingInvoice.InvoiceNumber.ToString() + "*;*" + incomingInvoice.SupplierTaxId;
            incomingInvoice.KeySource = Crypto.Encrypt(clearText, "YOUR_KEY_SOURCE_PASSPHRASE");
        }

        /// <summary>
        /// Runs ReceiveCompanyIncomingInvoices for every stored credential. The using statements
        /// assign the shared fields, so each company call reuses this log and context, and both are
        /// disposed when the loop ends. An exception escaping one company, such as an
        /// authentication failure, is wrapped with the company code and Id and logged, and the next
        /// company is processed.
        /// </summary>
        private void ReceiveIncomingInvoices()
        {
            string methodName = MethodInfo.GetCurrentMethod().Name;
            using (log = LogFactory.CreateFELog())
            {
                using (dbContext = new FEDbContext())
                {
                    IEnumerable<HubCredential> hubCredentials = dbContext.RetrieveAllHubCredentials();
                    foreach (HubCredential credential in hubCredentials)
                    {
                        try
                        {
                            ReceiveCompanyIncomingInvoices(credential);
                        }
                        catch (Exception ex)
                        {
                            log.AddError(new Exception(string.Format(@"Azienda: {0} Id: {1} - Si sono verificati errori in fase di acquisizione fatture", credential.CompanyCode, credential.CompanyId), ex), methodName, null);
                        }
                    }
                }
            }
        }
        
        /// Riceve e carica nel Database di CoreLibrary tutte le fatture di acquisto dei documenti inviati per conto di un'azienda specifica con uno stato diverso da quello esistente 
        public IEnumerable<LogInfo> ReceiveCompanyIncomingInvoices(HubCredential hubCredential)
        {
            // Becomes false only when a new invoice cannot be acquired or an error reaches the
            // outer per-document handler. Failures while updating an existing invoice are logged
            // but leave it true.
            bool resultSuccess = true;
            int incomingInvoicesCount = 0;
            int incomingInvoicesUpdatesCount = 0;
            // Captured before the hub query, so a status change made during this run falls after
            // the saved date and is fetched again next time.
            DateTime now = DateTime.Now;

            // Preparo i log
            string companyCode = hubCredential.CompanyCode;
            string companyId = hubCredential.CompanyId;
            int acquisitionDeltaMinutes = 0;
            // One marker is passed to every log entry of this run, which ties them together.
            string logMarker = Extensions.GetTimestamp(DateTime.Now);
            string method = MethodInfo.GetCurrentMethod().Name;

            InitializeDbContext();
            InitializeLog();
            InitializeReceivingInvoiceService();
            // Authentication errors are not caught in this method and go to the caller.
            receivingInvoiceService.Authenticate(hubCredential);
            // As the log text states, the returned date is the last receipt date less the minutes
            // returned through the out parameter.
            DateTime lastIncomingDate = HubCredential.GetLastIncomingDate(companyCode, out acquisitionDeltaMinutes);
            log.AddInformation(@"Azienda: " + companyCode + " Id: " + hubCredential.CompanyId + " - Selezione fatture su Albenix con stato modificato dalla data ultima ricezione meno " + acquisitionDeltaMinutes + " minuti corrispondente a: " + lastIncomingDate.ToString(), method, logMarker);

            // Cerco i documenti con data di aggiornamento stato successiva alla data indicata
            IEnumerable<DocumentState> documentStates = receivingInvoiceService.GetInvoicesChangedFrom(hubCredential, lastIncomingDate);
            // Count() enumerates the result, and the foreach below enumerates it again.
            if (documentStates.Count() > 0)
            {
                log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Sono state trovate " + documentStates.Count().ToString() + " fatture con data modifica stato successiva alla data ultima ricezione " + lastIncomingDate, method, logMarker);

                // Per ogni documento restituito verifico se l'ho già in CoreLibrary, in tal caso lo aggiorno se sono variate informazioni significative; se non è presente in CoreLibrary lo inserisco
                foreach (DocumentState documentState in documentStates)
                {
                    try
                    {
                        // Looks up by hub Id within the company; null means the document is new
                        // here.
                        var incomingInvoice = dbContext.RetrieveIncomingInvoiceB2bByExternalId(documentState.DocumentIdentity.HubId, companyCode);
                        if (incomingInvoice == null)
                        {
                            // Se non esiste in CoreLibrary procedo a inserire la nuova fattura di acquisto
                            try
                            {
                                AcquireIncomingInvoice(hubCredential, documentState);
                                incomingInvoicesCount++;
                            }
                            catch (Exception ex)
                            {
                                Exception e = new Exception(@"Azienda: " + companyCode + " Id: " + companyId + " - Errore in fase di aquisizione fattura con HubId " + documentState.DocumentIdentity.HubId + " numero " + documentState.DocumentMetadata.Number + " del " + documentState.DocumentMetadata.IssuedDate, ex);
                                e.Source = method;
                                log.AddError(e, method, logMarker);                            
                                resultSuccess = false;
                            }
                        }
                        else
                        {
                            // Se la fatture di acquisto è già presente in CoreLibrary di tipo B2B aggiorno solo se variato qualcosa nello stato
                            try
                            {
                                // A zero StatusType is treated as undefined, so nothing is updated
                                // and only an information entry is written.
                                if (documentState.StatusType != DocumentFlowStatusType.Undefined)
                                {
                                    // Updates only when the hub status differs from the stored one
                                    // or none is stored. For example, stored 3 and hub 3 is
                                    // skipped, while stored 3 and hub 5 is updated.
                                    if ((int)documentState.StatusType != incomingInvoice.Hub.StatusId || incomingInvoice.Hub.StatusId == null)
                                    {
                                        UpdateIncomingInvoice(incomingInvoice, documentState);
                                        incomingInvoicesUpdatesCount++;
                                    }
                                }
                                else
                                {
                                    log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Stato non definito per la fattura con HubId " + documentState.DocumentIdentity.HubId + " numero " + documentState.DocumentMetadata.Number + " del " + documentState.DocumentMetadata.IssuedDate + " - Stato su Albenix " + documentState.StatusName, method, logMarker, incomingInvoice.Id);
                                }
                            }
                            catch (Exception ex)
                            {
                                Exception e = new Exception(@"Azienda: " + companyCode + " Id: " + companyId + " - Errore in fase di aggiornamento fattura con id " + incomingInvoice.Id + " HubId " + incomingInvoice.Hub.HubId +
                                    " numero " + incomingInvoice.InvoiceNumber + " del " + incomingInvoice.InvoiceDate + " - " + ex.Message, ex);
                                log.AddError(e, method, logMarker, incomingInvoice.Id);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached for errors outside the inner handlers, such as a failing lookup.
                        // It logs a plain message and marks the run unsuccessful.
                        string message = @"Azienda: " + companyCode + " Id: " + companyId + " - Errore in fase di acquisizione fattura con HubId " + documentState.DocumentIdentity.HubId + " numero " + documentState.DocumentMetadata.Number + " dal " + receivingInvoiceService.ServiceName + " - " + ex.Message;
                        log.AddError(message, method, logMarker);
                        resultSuccess = false;
                    }
                }
                log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Totale fatture inserite: " + incomingInvoicesCount.ToString() + "; Totale fatture aggiornate: " + incomingInvoicesUpdatesCount.ToString(), method, logMarker);
            }
            else
            {
                log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Non ci sono fatture su Albenix con data modifica stato successiva alla data ultima ricezione " + lastIncomingDate, method, logMarker);
            }
            // Se durante l'elaborazione non si sono verificati errori aggiorno la data dell'ultima ricezione a adesso, altrimenti la riporto alla data precendente
            if (resultSuccess)
            {
                // Moving to the run's start means the next run asks only for later changes. On
                // failure the old date stays, so failed documents are fetched again.
                HubCredential.SetLastIncomingDate(hubCredential.CompanyCode, now);
                log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Data ultima ricezione aggiornata: " + now, method, logMarker);
            }
            else
            {
                log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - La data ultima ricezione fatture non è stata aggiornata a causa di errori in fase di elaborazione fatture. Data ultima ricezione: " + lastIncomingDate, method, logMarker);
            }
            return log.PickUpLogInfoList();
        }

        /// <summary>
        /// Returns true only when the recipient matches the company Id and Active is explicitly
        /// false; a null Active gives false. If either Id contains a dash, only the text before the
        /// first dash is compared, so company ABC-001 and recipient ABC-002 match. Otherwise the
        /// full strings must be equal.
        /// </summary>
        private bool IsRecipientIdEqual(DocumentState documentState, string companyId)
        {
            string[] companyIdParts = companyId.Split('-');
            string[] documentRecipientIdParts = documentState.Recipient.Id.Split('-');
            if (companyIdParts.Count() > 1 || documentRecipientIdParts.Count() > 1)
            {
                if (documentRecipientIdParts[0] == companyIdParts[0] && documentState.Active != null && !(bool)documentState.Active)
                {
                    return true;
                }
            }
            else
            {
                if (documentState.Recipient.Id == companyId && documentState.Active != null && !(bool)documentState.Active)
                {
                    return true;
                }
            }
            return false;
        }

        private IncomingInvoiceB2B AcquireIncomingInvoice(HubCredential credential, DocumentState documentState)
        {
            // Building the entity first means validation errors from CreateIncomingInvoice leave
            // the database untouched. The insert is then saved in its own transaction scope.
            IncomingInvoiceB2B invoiceB2B = CreateIncomingInvoice(credential.CompanyCode, credential.ApplicationName, documentState);           
            using (var ts = new TransactionScope())
            {
                dbContext.AddIncomingInvoiceB2B(invoiceB2B);
                dbContext.SaveChanges();
                ts.Complete();
            }
            return invoiceB2B;
        }

        /// <summary>
        /// Maps a hub document to a new entity with a fresh Guid Id. Both the invoice and its Hub
        /// part get the normalized recipient Id, and SdIId is set only for SDI flows. It throws
        /// when the number or date is missing or when the flow gives an Undefined document type.
        /// UpdateStatus runs last, after Hub holds the status.
        /// </summary>
        private static IncomingInvoiceB2B CreateIncomingInvoice(string companyCode, string applicationName, DocumentState documentState)
        {
            string recipientId = AddOfficeIfMissing(documentState.Recipient.Id);    
            IncomingInvoiceB2B incomingInvoice = new IncomingInvoiceB2B()
            {
                Id = Guid.NewGuid().ToString(),
                DateReceived = documentState.DeliveryDate,
                ApplicationName = applicationName,
                CompanyCode = companyCode,
                InvoiceDate = documentState.DocumentMetadata.IssuedDate,
                InvoiceNumber = documentState.DocumentMetadata.Number,
                FileName = documentState.FileMetadata.Name,
                SupplierTaxId = documentState.Sender.Id,
                RecipientId = recipientId,                
            };            
            CheckInvoiceNumberAndDate(incomingInvoice);
            SetKeySource(incomingInvoice);
            if (documentState.Flow.IsSDI())
            {
                incomingInvoice.SdIId = documentState.FileMetadata.ExternalIdentification;
            }
            incomingInvoice.DocumentType = (int)GetDocumentType(documentState);
            if (incomingInvoice.DocumentType == (int)Enumerations.DocumentType.Undefined)
            {
                throw new Exception(@"Flusso documento non definito");
            }
            incomingInvoice.Hub = new HubIncomingInvoiceB2B()
            {
                HubId = documentState.DocumentIdentity.HubId,
                StatusId = (int)documentState.StatusType,
                StatusName = documentState.StatusName,
                StatusChangeDate = documentState.StatusChangeDate,
                RecipientId = recipientId,
                NoticeRejected = documentState.NoticeRejected,
            };
            incomingInvoice.UpdateStatus();
            return incomingInvoice;
        }

        /// <summary>
        /// Appends -000 when the Id has no dash, so ABC becomes ABC-000 while ABC-001 is kept. Null
        /// or empty input returns null.
        /// </summary>
        private static string AddOfficeIfMissing(string recipientId)
        {
            if (string.IsNullOrEmpty(recipientId))
            {
                return null;
            }
            string[] parts = recipientId.Split('-');
            if (parts.Count() == 1)
            {
                recipientId = recipientId + "-000";
            }
            return recipientId;
        }

        /// <summary>
        /// SDI with PA gives InvoicePA, SDI with PR but not PA gives InvoiceB2B, and any other SDI
        /// flow gives InvoicePA. A non-SDI self-send gives InvoiceB2B even if it is also B2B,
        /// because self-send is checked first. Other non-SDI B2B flows give InvoiceB2BIncreased.
        /// Anything else stays Undefined, which CreateIncomingInvoice rejects.
        /// </summary>
        private static Enumerations.DocumentType GetDocumentType(DocumentState documentState)
        {
            Enumerations.DocumentType result = Enumerations.DocumentType.Undefined;

            if (documentState.Flow.IsSDI())
            {
                if (documentState.Flow.IsPA())
                {
                    result = Enumerations.DocumentType.InvoicePA;
                }
                else
                {
                    if (documentState.Flow.IsPR())
                    {
                        result = Enumerations.DocumentType.InvoiceB2B;
                    }
                    else
                    {
                        result = Enumerations.DocumentType.InvoicePA;
                    }
                }
            }
            else
            {
                if (documentState.Flow.IsSelfSend())
                {
                    result = Enumerations.DocumentType.InvoiceB2B;
                }
                else
                {
                    if (documentState.Flow.IsB2B())
                    {
                        result = Enumerations.DocumentType.InvoiceB2BIncreased;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Overwrites the hub status fields, including Description, stamps DateModified with
        /// today's date without a time, and recomputes the status before saving. SaveChanges writes
        /// every pending change of the shared context, not only this invoice.
        /// </summary>
        private void UpdateIncomingInvoice(IncomingInvoiceB2B existingIncomingInvoice, DocumentState documentState)
        {
            existingIncomingInvoice.Hub.StatusId = (int)documentState.StatusType;
            existingIncomingInvoice.Hub.StatusName = documentState.StatusName;
            existingIncomingInvoice.Hub.StatusChangeDate = documentState.StatusChangeDate;
            existingIncomingInvoice.Hub.NoticeRejected = documentState.NoticeRejected;            
            existingIncomingInvoice.Hub.Description = documentState.Description;
            existingIncomingInvoice.DateModified = DateTime.Today;
            existingIncomingInvoice.UpdateStatus();                
            using (var ts = new TransactionScope())
            {
                dbContext.SaveChanges();
                ts.Complete();
            }
        }
        
        /// <summary>
        /// Returns an empty string when there is no ExternalId, so the log message leaves that part
        /// out.
        /// </summary>
        private string IncomingInvoiceExternalIdReference(IncomingInvoiceB2B incomingInvoice)
        {
            if (string.IsNullOrEmpty(incomingInvoice.ExternalId))
            {
                return "";
            }
            return @" Id esterno " + incomingInvoice.ExternalId;
        }

        /// <summary>
        /// Follows the same pattern as ReceiveIncomingInvoices: the using statements set the shared
        /// fields, each company runs in its own try, and a failure is wrapped with the company code
        /// and Id.
        /// </summary>
        private void SendNoticeResults()
        {
            using (log = LogFactory.CreateFELog())
            {
                string method = MethodInfo.GetCurrentMethod().Name;
                using (dbContext = new FEDbContext())
                {
                    IEnumerable<HubCredential> hubCredentials = dbContext.RetrieveAllHubCredentials();
                    foreach (HubCredential credential in hubCredentials)
                    {
                        // Qui possiamo gestire i singoli errori per ogni azienda
                        try
                        {
                            SendCompanyNoticeResults(credential);
                        }
                        catch (Exception ex)
                        {
                            log.AddError(new Exception(string.Format(@"Azienda: {0} Id: {1} - Si sono verificati errori in fase di invio notifiche di Accettazione/Rifiuto", credential.CompanyCode, credential.CompanyId), ex), method, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Esegue l'invio delle notifiche di accettazione e rifiuto delle fatture di acquito per conto di un'azienda specifica rimaste sospese dall'ultima elaborazione
        /// </summary>
        public IEnumerable<LogInfo> SendCompanyNoticeResults(HubCredential hubCredential)
        {
            int noticesCount = 0;

            // Preparo i log
            string companyCode = hubCredential.CompanyCode;
            string companyId = hubCredential.CompanyId;

            InitializeDbContext();
            InitializeLog();

            string method = MethodInfo.GetCurrentMethod().Name;

            IEnumerable<IncomingInvoiceB2B> incomingInvoices = dbContext.RetrieveAllIncomingInvoicesSDIToAcceptOrReject(companyCode);            
            if (incomingInvoices.Count() > 0)
            {
                log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Sono state trovate " + incomingInvoices.Count().ToString() + " fatture per le quali inviare notifiche di Accettazione/Rifiuto", method);

                // Authentication happens only when there is something to send, so companies with
                // no pending notices make no hub call.
                InitializeReceivingInvoiceService();
                receivingInvoiceService.Authenticate(hubCredential);

                foreach (IncomingInvoiceB2B incomingInvoice in incomingInvoices)
                {
                    try
                    {
                        // ExternalId is computed before sending, and the success message shows it
                        // through IncomingInvoiceExternalIdReference. A failure on one invoice is
                        // logged with its Id and the rest are still sent, so noticesCount counts
                        // only successes.
                        incomingInvoice.CalculateExternalId();
                        receivingInvoiceService.SendAcceptanceOrReject(incomingInvoice);
                        noticesCount++;
                        log.AddInformation(@"Azienda: " + companyCode + " Id: " + companyId + " - Notifica di Accettazione/Rifiuto" + " fattura con Id " + incomingInvoice.Id + IncomingInvoiceExternalIdReference(incomingInvoice) + " numero " + incomingInvoice.InvoiceNumber + " inviata al " + receivingInvoiceService.ServiceName, method, null, incomingInvoice.Id);

                    }
                    catch (Exception ex)
                    {
                        log.AddError(ex, method, null, incomingInvoice.Id);
                    }
                }
            }
            return log.PickUpLogInfoList();
        }

        /// <summary>
        /// Stops resources from being released twice.
        /// </summary>
        private bool disposed = false;
        
        /// <summary>
        /// Managed resources are released only on the Dispose path. The finalizer passes false and
        /// releases nothing. Each field is set to null after disposal.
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

        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~AlbenixReceiving()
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
