using System;
using System.Collections.Generic;
using System.Linq;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Albenix;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Reads invoice states from the hub, or from the older service when no hub id is known.
    /// Dispose closes the hub client.
    /// </summary>
    public class InvoicesStateChecker : IDisposable
    {
        private bool disposed = false;

        private Account account;
        private IHubSenderClient hubSender;

        /// <summary>
        /// Crea una nuova instanza della classe InvoicesStateChecker
        /// </summary>
        /// <param name="servicesEndpoints">Endpoint dei servizi Hub con i quali interagire</param>
        /// <param name="account">Credenziali di accesso al servizio</param>
        public InvoicesStateChecker(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;
            this.hubSender = SenderServiceFactory.Create(servicesEndpoints, account);
        }

        /// <summary>
        /// Esegui la sincronizzazione dello stato del inciso sul nostro database tramite l'invocazione del servizio di HUB
        /// </summary>
        public InvoiceState GetInvoiceStateByIdentity(InvoiceIdentity identity)
        {

            // A null or empty HubId means the invoice is not on the hub, so its state comes from
            // the older FEService.
            if (!string.IsNullOrEmpty(identity.HubId))
            {
                DocumentState documentState = hubSender.GetDocumentState(new DocumentIdentity(identity.HubId));
                // A null hub answer raises an exception that includes the HubId, instead of
                // returning null.
                if (documentState != null)
                {
                    InvoiceState invoiceState = InvoiceStateFactory.CreateInvoiceState(documentState);
                    // The hub state has no local id, so the caller's InvoiceId is copied onto it.
                    invoiceState.InvoiceId = identity.InvoiceId;
                    return invoiceState;
                }
                else
                    throw new Exception("Non è stato possibile ottenere lo stato per il documento con HubId: " + identity.HubId);
            }
            else
            {
                return GetInvoiceStateInOldWay(identity.InvoiceId);
            }
        }


        /// <summary>
        /// Esegui la sincronizzazione dello stato del inciso sul nostro database tramite il servizio pre-hub
        /// </summary>
        private InvoiceState GetInvoiceStateInOldWay(string invoiceId)
        {
            // The service is disposed even when SynchronizeInvoiceState throws.
            using (FEService feService = new FEService())
            {
                InvoiceState invoiceState = feService.SynchronizeInvoiceState(invoiceId);
                return invoiceState;
            }
        }


        /// <summary>
        /// Ottienti i nuovi stati delle fatture dalla data passata
        /// </summary>
        public InvoiceState[] GetActiveInvoicesStatesChangedFrom(string senderId, DateTime fromDate)
        {
            List<InvoiceState> invoiceStates = new List<InvoiceState>();
            IEnumerable<DocumentState> documentStateList = hubSender.GetDocumentsStatesChangedFrom(new DocumentFilter { SenderId = senderId, StatusActive = true }, fromDate);
            foreach (DocumentState documentState in documentStateList)
            {
                InvoiceState invoiceState = InvoiceStateFactory.CreateInvoiceState(documentState);
                invoiceStates.Add(invoiceState);
            }
            return invoiceStates.ToArray();
        }

        /// <summary>
        /// Repeated calls are harmless; the client is closed only once and only when disposing is
        /// true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (this.hubSender != null)
                    {
                        this.hubSender.Close();
                        this.hubSender = null;
                    }
                }
                disposed = true;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
