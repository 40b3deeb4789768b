/*
 * Exposes invoice operations as a service whose members mostly forward each call to one lazily
 * created FEService and return its result. Each wrapped call catches any exception, turns it and
 * its chain of inner exceptions into a multi-line text, and rethrows that text as a
 * FaultException. The Albenix members instead take endpoints and an Account on every call and
 * build a short-lived helper object for that single operation, most of them disposing it through
 * using. Authenticate returns an Account, the same type those other Albenix members take. Two
 * incoming-invoice queries and GetServiceInfo have no try/catch, so their exceptions are not
 * turned into fault text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using QuanoTec.FE.CoreLibrary;
using QuanoTec.FE.CoreLibrary.Albenix;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.WcfService
{
    public partial class FEInvoicePAService : IFEInvoicePAService
    {
        #region Fields

        /// <summary>
        /// FEService's parameterless constructor runs on the first .Value read, not when this
        /// object is built. A failure in that constructor therefore surfaces inside whichever
        /// member reads it first and, in the wrapped members, becomes a FaultException. Lazy's
        /// default mode lets only one thread run the construction.
        /// </summary>
        private readonly Lazy<FEService> feService = new Lazy<FEService>();

        #endregion Fields

        #region Private methods

        /// <summary>
        /// Turns any exception into a FaultException whose reason text is one line for the
        /// exception plus one indented line per nested inner exception. It never returns normally,
        /// which is why callers can follow it with a return of a result that is still null.
        /// </summary>
        private void ThrowFaultException(Exception ex)
        {
            StringBuilder message = new StringBuilder();
            AddExceptionToMessage(message, ex);

            // FaultException(string) carries only this text as the fault reason; the exception
            // objects and their stack traces are not part of it.
            throw new FaultException(message.ToString());
        }

        /// <summary>
        /// Overload for an AggregateException: the aggregate's own message is left out, and each
        /// inner exception, with its chain, is appended in order. The collected text is wrapped in
        /// a plain Exception and handed to the other overload, which puts a Source line for that
        /// wrapper in front of it.
        /// </summary>
        private void ThrowFaultException(AggregateException aex)
        {
            StringBuilder message = new StringBuilder();

            foreach (Exception innerException in aex.InnerExceptions)
            {
                AddExceptionToMessage(message, innerException);
            }

            ThrowFaultException(new Exception(message.ToString()));
        }

        /// <summary>
        /// Appends one line for the exception, then follows InnerException until it is null, adding
        /// one indented line per level. Example: an error from source A with message x, whose inner
        /// error has source B and message y, yields "Source: A - x" followed by "    Inner
        /// Exception - Source: B - y". A null Source concatenates as nothing.
        /// </summary>
        private static void AddExceptionToMessage(StringBuilder message, Exception ex)
        {
            message.AppendLine("Source: " + ex.Source + " - " + ex.Message);

            for (Exception innerEx = ex.InnerException; innerEx != null; innerEx = innerEx.InnerException)
            {
                message.AppendLine("    Inner Exception - Source: " + innerEx.Source + " - " + innerEx.Message);
            }
        }

        #endregion Private methods

        #region IFEInvoicePAService Members

        /// <summary>
        /// Pattern shared by the wrapped members below. The result starts as null to satisfy
        /// definite assignment and is set only if FEService succeeds. The final return is reached
        /// only in that case, because ThrowFaultException always throws.
        /// </summary>
        public Settings RetrieveSettings()
        {
            Settings settings = null;

            try
            {
                // On the first call this Value read can also run FEService's constructor, so
                // construction errors are caught by the same handler.
                settings = feService.Value.RetrieveSettings();
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return settings;
        }

        /// <summary>
        /// Void members use the same wrapper with no result: on success they simply return, and any
        /// exception reaches the client only as FaultException text.
        /// </summary>
        public void UpdateSettings(Settings settings)
        {
            try
            {
                feService.Value.UpdateSettings(settings);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Each Add...Settings and Add...Credential member passes its object unchanged to the
        /// FEService method of the same name, and nothing is checked at this layer.
        /// </summary>
        public void AddPECSettings(PECSettings pecSettings)
        {
            try
            {
                feService.Value.AddPECSettings(pecSettings);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void AddDmsSettings(DmsSettings dmsSettings)
        {
            try
            {
                feService.Value.AddDmsSettings(dmsSettings);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void AddUtdsSettings(UtdsSettings utdsSettings)
        {
            try
            {
                feService.Value.AddUtdsSettings(utdsSettings);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void AddFEPASettings(FEPASettings fepaSettings)
        {
            try
            {
                feService.Value.AddFEPASettings(fepaSettings);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void AddFEPACredential(FEPACredential credential)
        {
            try
            {
                feService.Value.AddFEPACredential(credential);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void AddHubSettings(HubSettings hubSettings)
        {
            try
            {
                feService.Value.AddHubSettings(hubSettings);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void AddHubCredential(HubCredential credential)
        {
            try
            {
                feService.Value.AddHubCredential(credential);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// companyCode and untilDate are handed on as given, with no checks here. DateTime cannot
        /// be null, so a date is always passed.
        /// </summary>
        public void ExecuteCleaningSendings(string companyCode, DateTime untilDate)
        {
            try
            {
                feService.Value.ExecuteCleaningSendings(companyCode, untilDate);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// The whole Invoice goes to FEService in one call. Whatever it throws, of any exception
        /// type, reaches the client as a plain FaultException.
        /// </summary>
        public void AddInvoice(Invoice invoice)
        {
            try
            {
                feService.Value.AddInvoice(invoice);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// A null returned by FEService is passed on unchanged and is distinct from a failure,
        /// which throws instead.
        /// </summary>
        public InvoiceState RetrieveInvoiceState(string invoiceId)
        {
            InvoiceState invoiceState = null;

            try
            {
                invoiceState = feService.Value.RetrieveInvoiceState(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return invoiceState;
        }

        /// <summary>
        /// The sequence is returned as FEService produced it. Any work deferred into its
        /// enumeration runs after this method returns, outside this try block, so exceptions from
        /// that work are not turned into fault text here.
        /// </summary>
        public IEnumerable<InvoiceFile> RetrieveInvoiceSentFiles(string invoiceId)
        {
            IEnumerable<InvoiceFile> invoiceSentFiles = null;

            try
            {
                invoiceSentFiles = feService.Value.RetrieveInvoiceSentFiles(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return invoiceSentFiles;
        }
            
        /// <summary>
        /// The last-sent, signed and PDF variants differ only in which FEService method picks the
        /// file. Each returns null only if FEService does.
        /// </summary>
        public InvoiceFile RetrieveInvoiceLastSentFile(string invoiceId)
        {
            InvoiceFile file = null;

            try
            {
                file = feService.Value.RetrieveInvoiceLastSentFile(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return file;
        }

        public InvoiceFile RetrieveInvoiceSignedFile(string invoiceId)
        {
            InvoiceFile file = null;

            try
            {
                file = feService.Value.RetrieveInvoiceSignedFile(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return file;
        }

        public InvoiceFile RetrieveInvoicePdfFile(string invoiceId)
        {
            InvoiceFile file = null;

            try
            {
                file = feService.Value.RetrieveInvoicePdfFile(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return file;         
        }

        public IEnumerable<SendingSdIResult> RetrieveSendingSdIResults(string invoiceId)
        {
            IEnumerable<SendingSdIResult> sendingSdIResults = null;

            try
            {
                sendingSdIResults = feService.Value.RetrieveSendingSdIResults(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return sendingSdIResults;
        }

        public void UnfreezeInvoice(string invoiceId)
        {
            try
            {
                feService.Value.UnfreezeInvoice(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Same wrapper as RetrieveInvoiceState, but it calls FEService's synchronize method and
        /// returns the state that method yields.
        /// </summary>
        public InvoiceState SynchronizeInvoiceState(string invoiceId)
        {
            InvoiceState invoiceState = null;

            try
            {
                invoiceState = feService.Value.SynchronizeInvoiceState(invoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return invoiceState;
        }

        /// <summary>
        /// No try/catch: any exception from FEService, including one from its construction on first
        /// use, leaves this member unconverted and is left to WCF's own fault handling.
        /// </summary>
        public IEnumerable<IncomingInvoice> RetrieveAllIncomingInvoices(IncomingInvoiceFilterCriteria filterCriteria)
        {
            return feService.Value.RetrieveAllIncomingInvoices(filterCriteria);
        }


        /// <summary>
        /// Also unwrapped, so a failure does not pass through the fault text built by
        /// ThrowFaultException.
        /// </summary>
        public IncomingInvoiceFile RetrieveIncomingInvoiceFile(string incomingInvoiceId)
        {
            return feService.Value.RetrieveIncomingInvoiceFile(incomingInvoiceId);
        }

        public void AcceptIncomingInvoice(string incomingInvoiceId)
        {
            try
            {
                feService.Value.AcceptIncomingInvoice(incomingInvoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// The rejection reason is handed on unchanged, null included.
        /// </summary>
        public void RejectIncomingInvoice(string incomingInvoiceId, string reason)
        {
            try
            {
                feService.Value.RejectIncomingInvoice(incomingInvoiceId, reason);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public IncomingInvoiceState RetrieveIncomingInvoiceState(string incomingInvoiceId)
        {
            IncomingInvoiceState result = null;

            try
            {
                result = feService.Value.RetrieveIncomingInvoiceState(incomingInvoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        public void UnfreezeIncomingInvoice(string incomingInvoiceId)
        {
            try
            {
                feService.Value.UnfreezeIncomingInvoice(incomingInvoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Paging and filter values are passed through unchanged. pageNumber and pageSize are not
        /// range-checked here, and a null lastChangeDate or companiesIdentities is handed on as
        /// null.
        /// </summary>
        public IEnumerable<HubCompany> RetrieveB2BSignedUpCompanies(string requesterCompanyCode, string requesterApplicationName, IEnumerable<string> companiesIdentities, DateTime? lastChangeDate, int pageNumber, int pageSize)
        {
            IEnumerable<HubCompany> result = null;

            try
            {
                result = feService.Value.RetrieveB2BSignedUpCompanies(requesterCompanyCode, requesterApplicationName, companiesIdentities, lastChangeDate, pageNumber, pageSize);
            }
            catch(Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        public IEnumerable<HubAccountant> RetrieveB2BSignedUpAccountants(string requesterCompanyCode, string requesterApplicationName)
        {
            IEnumerable<HubAccountant> result = null;

            try
            {
                result = feService.Value.RetrieveB2BSignedUpAccountants(requesterCompanyCode, requesterApplicationName);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// The parameters object goes to FEService as a whole, and its result comes back unchanged,
        /// null included.
        /// </summary>
        public SynchronizeDocumentsResult SynchronizeDocuments(SynchronizeDocumentsParameters synchronizeDocumentsParameters)
        {
            SynchronizeDocumentsResult result = null;

            try
            {
                result = feService.Value.SynchronizeDocuments(synchronizeDocumentsParameters);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// arguments is a single string given to FEService as is; its format is not interpreted
        /// here.
        /// </summary>
        public void ExecuteInvoiceProcessing(string arguments)
        {
            try
            {
                feService.Value.ExecuteInvoiceProcessing(arguments);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        #endregion IFEInvoicePAService Members 

        #region Albenix Members

        /// <summary>
        /// Reads the file version resource of the assembly running this code, found through its
        /// Location path, and reports the full version text plus its major and minor numbers. The
        /// compatible client version is a fixed literal. There is no try/catch, so a failure here
        /// is not turned into fault text.
        /// </summary>
        public ServiceInfo GetServiceInfo()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var info = FileVersionInfo.GetVersionInfo(assembly.Location);

            return new ServiceInfo()
            {
                ServiceVersion = new ServiceVersion()
                {
                    FileVersion = info.FileVersion,
                    FileMajorPart = info.FileMajorPart,
                    FileMinorPart = info.FileMinorPart
                },
                CompatibleClientVersions = "4.9"
            };
        }

        /// <summary>
        /// Controlla che le credenziali siano corrette.
        /// </summary>
        public Account Authenticate(ServicesEndpoints servicesEndpoints, Credential credential, string applicationCode, string token)
        {
            Account result = null;

            try
            {
                // An Authentication bound to the endpoints and applicationCode checks the
                // credential and token and is disposed right after the check. The Account it
                // returns is the type that the members below take.
                using (Authentication auth = new Authentication(servicesEndpoints, applicationCode))
                {
                    result = auth.Authenticate(credential, token);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Carica un messaggio di fatturazione.
        /// </summary>
        public UploadInvoiceResult UploadInvoice(ServicesEndpoints servicesEndpoints, Account account, Invoice invoice)
        {
            UploadInvoiceResult result = null;

            try
            {
                // Each of these members builds a fresh helper from the endpoints and account, uses
                // it once, and disposes it when leaving the using block, even if the call throws.
                // Nothing is kept between calls.
                using (InvoicesUploader invoicesUploader = new InvoicesUploader(servicesEndpoints, account))
                {
                    result = invoicesUploader.UploadInvoice(invoice);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Restituisce lo stato di un messaggio di fatturazione.
        /// </summary>
        public InvoiceState GetInvoiceState(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity)
        {
            InvoiceState result = null;

            try
            {
                using (InvoicesStateChecker invoicesStateChecker = new InvoicesStateChecker(servicesEndpoints, account))
                {
                    result = invoicesStateChecker.GetInvoiceStateByIdentity(identity);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Returns the array of states the checker reports for senderId and fromDate. The array is
        /// null only if the checker returns null.
        /// </summary>
        public InvoiceState[] GetActiveInvoicesStatesChangedFrom(ServicesEndpoints servicesEndpoints, Account account, string senderId, DateTime fromDate)
        {
            InvoiceState[] result = null;

            try
            {
                using (InvoicesStateChecker invoicesStateChecker = new InvoicesStateChecker(servicesEndpoints, account))
                {
                    result = invoicesStateChecker.GetActiveInvoicesStatesChangedFrom(senderId, fromDate);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Scarica il file smartcard firmato.
        /// </summary>
        public InvoiceFile DownloadInvoiceSignedFile(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity)
        {
            InvoiceFile result = null;

            try
            {
                using (InvoicesDownloader invoicesDownloader = new InvoicesDownloader(servicesEndpoints, account))
                {
                    result = invoicesDownloader.DownloadSignedFile(identity);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Scarica gli esiti di consegna del fileSdI
        /// </summary>
        public IEnumerable<SendingSdIResult> DownloadSendingSdIResults(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity)
        {
            IEnumerable<SendingSdIResult> result = null;

            try
            {
                // A separate InvoicesDownloader is created here, so the results and the signed
                // file are fetched through independent instances, each disposed on its own.
                using (InvoicesDownloader invoicesDownloader = new InvoicesDownloader(servicesEndpoints, account))
                {
                    result = invoicesDownloader.DownloadSendingSdIResults(identity);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Chiede le nuove fatture ricevute
        /// </summary>
        public ReceiveCompanyInvoicesResult ReceiveCompanyInvoices(ServicesEndpoints servicesEndpoints, Account account, Company company)
        {
            ReceiveCompanyInvoicesResult result = null;

            try
            {
                using (InvoicesReceiver invoicesReceiver = new InvoicesReceiver(servicesEndpoints, account))
                {
                    result = invoicesReceiver.ReceiveCompanyInvoices(company);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Scarica un file ricevuto.
        /// </summary>
        public InvoiceFile DownloadReceivedFile(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity)
        {
            InvoiceFile result = null;

            try
            {
                using (ReceivedInvoicesDownloader receivedInvoicesDownloader = new ReceivedInvoicesDownloader(servicesEndpoints, account))
                {
                    result = receivedInvoicesDownloader.DownloadFile(identity);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Conferma di un file ricevuto scaricato (DownloadReceivedFile)
        /// </summary>
        public void ConfirmDownloadReceivedFile(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity)
        {
            try
            {
                // Confirmation is a separate call with a new ReceivedInvoicesDownloader, so no
                // state from DownloadReceivedFile carries over and only the identity links the
                // two.
                using (ReceivedInvoicesDownloader receivedInvoicesDownloader = new ReceivedInvoicesDownloader(servicesEndpoints, account))
                {
                    receivedInvoicesDownloader.ConfirmDownload(identity);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Accetta una fattura ricevuta
        /// </summary>
        public void AcceptReceivedInvoice(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity, string reason)
        {
            try
            {
                using (InvoicesReceiver invoicesReceiver = new InvoicesReceiver(servicesEndpoints, account))
                {
                    // Accepting and rejecting differ only in the InvoicesReceiver method called;
                    // reason is passed unchanged, null included.
                    invoicesReceiver.AcceptInvoice(identity, reason);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Rifiuta una fattura ricevuta
        /// </summary>
        public void RejectReceivedInvoice(ServicesEndpoints servicesEndpoints, Account account, InvoiceIdentity identity, string reason)
        {
            try
            {
                using (InvoicesReceiver invoicesReceiver = new InvoicesReceiver(servicesEndpoints, account))
                {
                    invoicesReceiver.RejectInvoice(identity, reason);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public string ConvertInvoiceInHtmlFormat(ServicesEndpoints servicesEndpoints, Account account, byte[] fileContent)
        {
            // The initial empty string is never what callers see. Either ConvertInHtml's result is
            // returned, or the member throws.
            string result = string.Empty;

            try
            {
                var formatConverter = new InvoiceFormatConverter(servicesEndpoints, account);
                result = formatConverter.ConvertInHtml(fileContent);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        #region Servizi registro/registry

        public string GetLorbeZoCompanyId(ServicesEndpoints servicesEndpoints, Account account, string fiscalId)
        {
            string result = string.Empty;

            try
            {
                // The lookup by fiscalId goes through a RegistryService that is disposed after the
                // call. As in the converter member above, the result starts as an empty string but
                // is returned only once the lookup has set it.
                using (RegistryService registryService = new RegistryService(servicesEndpoints, account))
                {
                    result = registryService.GetLorbeZoCompanyId(fiscalId);
                }
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        #endregion

        #endregion Albenix Members
    }
}
