/*
 * Exposes, as WCF operations, the sending of one invoice and the handling of incoming B2B
 * invoices. Each call goes unchanged to the matching method of feService.Value. Every operation
 * wraps that call in the same try/catch, so an exception raised below reaches ThrowFaultException
 * instead of leaving the operation as it is. Arguments are passed through without checks here, so
 * null or unknown ids are left to the inner service.
 */
using System;
using System.Collections.Generic;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.WcfService
{
    /// <summary>
    /// Sending one invoice and the incoming B2B invoices, over FEService like the other
    /// operations.
    /// </summary>
    public partial class FEInvoicePAService
    {
        /// <summary>
        /// Gives the caller no result: success is known only by no fault coming back.
        /// </summary>
        public void SendInvoice(Invoice invoice)
        {
            try
            {
                feService.Value.SendInvoice(invoice);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2B(IncomingInvoiceB2BFilterCriteria filterCriteria)
        {
            // Declared before the try so it can be returned after the catch. It is assigned only
            // when the inner call completes, so an exception never leaves a partial value in it.
            IEnumerable<IncomingInvoiceB2B> result = null;

            try
            {
                result = feService.Value.RetrieveAllIncomingInvoicesB2B(filterCriteria);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// The file is looked up by the incoming invoice id. DownloadIncomingInvoiceFile further
        /// down returns the same type, but from a separate inner method and under a parameter named
        /// incomingInvoiceId.
        /// </summary>
        public IncomingInvoiceB2BFile RetrieveIncomingInvoiceB2BFile(string incomingInvoiceB2BId)
        {
            IncomingInvoiceB2BFile result = null;

            try
            {
                result = feService.Value.RetrieveIncomingInvoiceB2BFile(incomingInvoiceB2BId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        public IncomingInvoiceB2BState RetrieveIncomingInvoiceB2BState(string incomingInvoiceB2BId)
        {
            IncomingInvoiceB2BState result = null;

            try
            {
                result = feService.Value.RetrieveIncomingInvoiceB2BState(incomingInvoiceB2BId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        public void ConfirmIncomingInvoiceB2BReceipt(string incomingInvoiceB2BId)
        {
            try
            {
                feService.Value.ConfirmIncomingInvoiceB2BReceipt(incomingInvoiceB2BId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void ShareIncomingInvoiceB2BWithAccountant(string incomingInvoiceB2BId, string accountantId)
        {
            try
            {
                feService.Value.ShareIncomingInvoiceB2BWithAccountant(incomingInvoiceB2BId, accountantId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Accept and Reject take the same id and reason and differ only in the inner method they
        /// call. The reason is forwarded as given, null included.
        /// </summary>
        public void AcceptIncomingInvoiceB2B(string incomingInvoiceB2BId, string reason)
        {
            try
            {
                feService.Value.AcceptIncomingInvoiceB2B(incomingInvoiceB2BId, reason);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void RejectIncomingInvoiceB2B(string incomingInvoiceB2BId, string reason)
        {
            try
            {
                feService.Value.RejectIncomingInvoiceB2B(incomingInvoiceB2BId, reason);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        /// <summary>
        /// Unfreeze and SetIncomingInvoiceB2BAsVerified act on one incoming invoice by id and
        /// return nothing. The caller can read the new state with RetrieveIncomingInvoiceB2BState.
        /// </summary>
        public void UnfreezeIncomingInvoiceB2B(string incomingInvoiceB2BId)
        {
            try
            {
                feService.Value.UnfreezeIncomingInvoiceB2B(incomingInvoiceB2BId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public void SetIncomingInvoiceB2BAsVerified(string incomingInvoiceB2BId)
        {
            try
            {
                feService.Value.SetIncomingInvoiceB2BAsVerified(incomingInvoiceB2BId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }

        public IncomingInvoiceB2BFile DownloadIncomingInvoiceFile(string incomingInvoiceId)
        {
            IncomingInvoiceB2BFile result = null;

            try
            {
                result = feService.Value.DownloadIncomingInvoiceFile(incomingInvoiceId);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }

            return result;
        }

        /// <summary>
        /// Takes the same filter criteria as RetrieveAllIncomingInvoicesB2B but returns nothing, so
        /// only a fault tells the caller that the call failed.
        /// </summary>
        public void ReceiveIncomingInvoices(IncomingInvoiceB2BFilterCriteria filterCriteria)
        {
            try
            {
                feService.Value.ReceiveIncomingInvoices(filterCriteria);
            }
            catch (Exception ex)
            {
                ThrowFaultException(ex);
            }
        }
    }
}
