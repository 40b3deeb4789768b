using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Encryption;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    /// <summary>
    /// Wraps a hub receiver client for one account and owns both the client and the log, which
    /// Dispose releases.
    /// </summary>
    public class InvoicesReceiver:IDisposable
    {
        private ILog log = null;
        private bool disposed = false;

        private Account account;

        private ZALVINIA.Hub.Clients.IHubReceiverClient hubReceiver;

        public InvoicesReceiver(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;
           // The client is created in the constructor, so every method assumes it exists until
           // Dispose.
           hubReceiver = ReceiverServiceFactory.Create(servicesEndpoints, account);
        }

        /// <summary>
        ///  Riceve le fatture emesse a tutti i riceventi della stessa company cui appartiene l'account utilizzato
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        public ReceiveCompanyInvoicesResult ReceiveCompanyInvoices(Company company)
        {
            DateTime loadingDate = DateTime.Now;

            string applicationName = company.ApplicationName;
            string companyCode = company.CompanyCode;
            string companyId = company.CompanyId;

            // One timestamp tags every log entry written during this run.
            string progrInvioToDB = CoreLibrary.Extensions.GetTimestamp(DateTime.Now);
            List<ReceivedInvoice> receivedInvoices = new List<ReceivedInvoice>();

            string methodName = MethodBase.GetCurrentMethod().Name;

            // The log is created once per instance and reused by later calls.
            InitializeLog();

            // The search starts from the company's stored date, and this method never updates it.
            DateTime lastReceivingDate = company.LastReceivingDate;

            log.AddInformation($"Azienda: {companyCode} Id: {companyId} - Selezione fatture su Albenix con stato modificato dalla data ultima ricezione corrispondente a: {lastReceivingDate}", methodName, progrInvioToDB);

            // This call sits outside any try, so a hub fault propagates and ends the whole receipt
            // with no result and no log list.
            IEnumerable<ZALVINIA.Hub.Model.DocumentState> invoicesChanged = GetInvoicesChangedFrom(companyId, lastReceivingDate);

            if (invoicesChanged.Count() > 0)
            {
                log.AddInformation($"Azienda: {companyCode} Id: {companyId} - Sono state trovate {invoicesChanged.Count()} fatture con data modifica stato successiva alla data ultima ricezione {lastReceivingDate}", methodName, progrInvioToDB);

                foreach (var invoice in invoicesChanged)
                {
                    // Each invoice has its own try, so one failing invoice is logged and left out
                    // while the rest are still received.
                    try
                    {
                        // Flows that are neither SDI nor self-send are skipped without any log
                        // entry.
                        if (!IsFlowManaged(invoice))
                        {
                            continue;
                        }

                        ReceivedInvoice receivedInvoice = new ReceivedInvoice(applicationName, companyCode);

                        receivedInvoice.FillFrom(invoice);

                        // This must run before SetKeySource, which reads InvoiceDate.Value and
                        // InvoiceNumber without checking them.
                        CheckInvoiceNumberAndDate(receivedInvoice);

                        SetKeySource(receivedInvoice);

                        receivedInvoices.Add(receivedInvoice);
                    }
                    catch (Exception innerEx)
                    {
                        // The original exception is kept as the inner exception, and the message
                        // identifies the invoice by hub id, number and date.
                        Exception ex = new Exception($"Azienda: {companyCode} Id: {companyId} - Errore in fase di aquisizione fattura con HubId {invoice.DocumentIdentity.HubId} numero {invoice.DocumentMetadata.Number} del {invoice.DocumentMetadata.IssuedDate}", innerEx);
                        ex.Source = methodName;

                        log.AddError(ex, methodName, progrInvioToDB);
                    }
                }
            }
            else
            {
                log.AddInformation($"Azienda: {companyCode} Id: {companyId} - Non ci sono fatture su Albenix con data modifica stato successiva alla data ultima ricezione {lastReceivingDate}", methodName, progrInvioToDB);
            }

            ReceiveCompanyInvoicesResult result = new ReceiveCompanyInvoicesResult(receivedInvoices);
            // The result carries the log entries gathered by this instance's log.
            result.SetLogs(log.PickUpLogInfoList());

            return result;
        }

        /// <summary>
        /// Ritorna True se il flusso della fattura è SDI o autoinvio
        /// </summary>
        /// <param name="documentState"></param>
        /// <returns></returns>
        private bool IsFlowManaged(ZALVINIA.Hub.Model.DocumentState documentState)
        {
            if (documentState.Flow.IsSDI() || documentState.Flow.IsSelfSend())
            {
                return true;
            }

            return false;
        }

        private void InitializeLog()
        {
            if (log != null)
            {
                return;
            }

            log = QuanoTec.FE.CoreLibrary.Diagnostic.LogFactory.CreateFELog(true, false);
        }

        /// <summary>
        /// Ritorna le fatture su Albenix che hanno cambiato stato a partire dalla data indicata
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="lastReceivingDate"></param>
        /// <returns></returns>
        private IEnumerable<ZALVINIA.Hub.Model.DocumentState> GetInvoicesChangedFrom(string companyId, DateTime lastReceivingDate)
        {
            try
            {
                // The "-ALL" suffix asks for every recipient of the company. For example, company
                // id "123" becomes "123-ALL".
                string recipientPar = $"{companyId}-ALL";
                return hubReceiver.GetDocumentsChangedFrom(new ZALVINIA.Hub.Model.DocumentFilter { RecipientId = recipientPar, StatusActive = false }, lastReceivingDate);
            }
            catch (FaultException<ZALVINIA.Hub.HubB2BReadApi.AuthenticationException> authExc)
            {
                // This typed fault derives from FaultException and must stay caught before the
                // general handler below.
                string err = string.Format("GetInvoicesChangedFrom failed - Code: {0} - Reason:{1}", authExc.Detail.code, authExc.Detail.message);
                throw new Exception(err, authExc) { Source = "GetInvoicesChangedFrom" };
            }
            catch (FaultException exc)
            {
                string err = string.Format("GetInvoicesChangedFrom failed - Code: {0} - Reason:{1}", exc.Code.Name, exc.Reason);
                throw new Exception(err, exc) { Source = "GetInvoicesChangedFrom" };
            }
        }

        /// <summary>
        /// Effettua il login
        /// </summary>
        private void Authenticate()
        {
            account.Token = hubReceiver.Authenticate(new ZALVINIA.Hub.Model.Credential(account.UserName, account.Password, account.Token), account.ApplicationCode);
        }

        /// <summary>
        /// In caso la fattura non abbia data o numero, genera un'eccezione che va nel log
        /// </summary>
        /// <param name="receivedInvoice"></param>
        private static void CheckInvoiceNumberAndDate(ReceivedInvoice receivedInvoice)
        {
            if (!receivedInvoice.InvoiceDate.HasValue || string.IsNullOrEmpty(receivedInvoice.InvoiceNumber))
            {
                throw new Exception("La data o il numero documento non sono valorizzati");
            }
        }

        /// <summary>
        /// Setta la chiave univoca preservando numero e data
        /// </summary>
        /// <param name="receivedInvoice"></param>
        private static void SetKeySource(ReceivedInvoice receivedInvoice)
        {
            // The key is date, number and supplier tax id joined by "*;*". For example, an invoice
            // dated 5 March 2021 with number 12 gives "05/03/2021*;*12*;*" followed by the tax id,
            // and then it is encrypted. The date is formatted with the invariant culture, so "/"
            // stays a slash whatever the thread culture. Any change to the format
            // or separator gives different keys for the same invoice.
            string keySource = receivedInvoice.InvoiceDate.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "*;*" + receivedInvoice.InvoiceNumber.ToString() + "*;*" + receivedInvoice.SupplierTaxId;
            receivedInvoice.KeySource = Crypto.Encrypt(keySource, "<KEY_SOURCE_SECRET>");
        }

        /// <summary>
        /// Effettua l'accettazione di una fattura
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="reason"></param>
        public void AcceptInvoice(InvoiceIdentity identity, string reason)
        {
            try
            {
                // Only FaultException is wrapped, and the new exception keeps the fault's own
                // message. Any other exception propagates unchanged.
                hubReceiver.AcceptDocument(new ZALVINIA.Hub.Model.DocumentIdentity(identity.HubId), reason);
            }
            catch (FaultException exc)
            {
                string err = string.Format("AcceptInvoice failed - Code: {0} - Reason:{1}", exc.Code.Name, exc.Reason);
                throw new Exception(exc.Message, exc) { Source = "AcceptInvoice" };
            }
        }

        /// <summary>
        /// Effettua il rifiuto di una fattura
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="reason"></param>
        public void RejectInvoice(InvoiceIdentity identity, string reason)
        {
            try
            {
                // Fault handling here is the same as in AcceptInvoice.
                hubReceiver.RejectDocument(new ZALVINIA.Hub.Model.DocumentIdentity(identity.HubId), reason);
            }
            catch (FaultException exc)
            {
                string err = string.Format("RejectInvoice failed - Code: {0} - Reason:{1}", exc.Code.Name, exc.Reason);
                throw new Exception(exc.Message, exc) { Source = "RejectInvoice" };
            }
        }

        //Gestione Dispose di IDisposable

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize
            // to take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.

                    if (this.hubReceiver != null)
                    {
                        hubReceiver.Dispose();
                        // Setting the fields to null, together with the disposed flag, stops a
                        // second Dispose from releasing them again.
                        hubReceiver = null;
                    }

                    if (log != null)
                    {
                        log.Dispose();
                        log = null;
                    }
                }

                // Note disposing has been done.
                disposed = true;
            }
        }

        ~InvoicesReceiver()
        {
            // The finalizer passes false so the managed client and log are not touched.
            Dispose(false);
        }

    }
}
