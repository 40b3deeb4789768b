/*
 * Builds the library's InvoiceState from a hub DocumentState. CreateInvoiceState first copies the
 * hub fields into a new HubInvoice. It then derives SendingState from the hub status. Last, it
 * calls SetProcessingState, which reads that SendingState through IsAnEndState, so the sending
 * state must be set before the processing state. The flow type picks the processing-state rule,
 * and a combination that no branch matches leaves the state at its default.
 */
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal class InvoiceStateFactory
    {
        /// <summary>
        /// Every result is marked as going through the hub and as sent. SdIId and SdiReceiptDate
        /// are copied straight from the document state.
        /// </summary>
        public static InvoiceState CreateInvoiceState(DocumentState documentState)
        {
            InvoiceState invoiceState = new InvoiceState();
            invoiceState.HubInvoice = new HubInvoice();
            invoiceState.SendingServiceType = SendingServiceType.Hub;
            FillHubInvoice(invoiceState.HubInvoice, documentState);

            invoiceState.SdIId = documentState.FileMetadata.ExternalIdentification;
            invoiceState.SdiReceiptDate = documentState.SdiReceiptDate;

            // This test runs before the SdI test, so this status forces SendingState to Undefined
            // even when the document has already reached SdI.
            if (invoiceState.HubInvoice.StatusId == 4) //inciso in lavorazione su hub
            {
                invoiceState.SendingState = InvoicePASendingState.Undefined;
            }
            else if (documentState.IsSentToSdI())
            {
                // StatusId holds the integer value of the document's StatusType (set in
                // FillHubInvoice), so here it is read as a HubIdStatus. An Undefined mapping
                // leaves SendingState and Accepted at their defaults instead of overwriting them.
                var sendingState = InvoiceSendingStateFactory.Create((HubIdStatus)invoiceState.HubInvoice.StatusId);
                if (sendingState != InvoicePASendingState.Undefined)
                {
                    invoiceState.SendingState = sendingState;
                    if (invoiceState.HubInvoice.StatusId == 11) //inviato fatture accettato
                        invoiceState.Accepted = true;
                }
            }
            // Set on every path, including the Undefined and not-yet-sent cases above.
            invoiceState.IsSent = true;

            // Must come after the SendingState assignments, because for SDI flows the Completed
            // decision reads invoiceState.SendingState.
            SetProcessingState(invoiceState, documentState);

            return invoiceState;

        }
        /// <summary>
        /// The status name comes from DisplayedStatusName. ExternalStatus stays null unless the
        /// document carries an external state, so code that reads it must check for null.
        /// </summary>
        private static void FillHubInvoice(HubInvoice hubInvoice, DocumentState documentState)
        {
            hubInvoice.HubId = documentState.DocumentIdentity.HubId;
            hubInvoice.StatusId = (int)documentState.StatusType;
            hubInvoice.StatusName = documentState.DisplayedStatusName;
            hubInvoice.Description = documentState.Description;
            hubInvoice.StatusChangeDate = documentState.StatusChangeDate;

            hubInvoice.InvoiceDate = documentState.DocumentMetadata.IssuedDate;
            hubInvoice.InvoiceNumber = documentState.DocumentMetadata.Number;
            // Stored as the integer of the SendingMode mapped from the flow type; an unrecognised
            // flow gives SendingMode.Undefined.
            hubInvoice.SendingMode = (int)SendingModeFactory.Create(documentState.Flow);
            hubInvoice.SignedFileName = documentState.FileMetadata.HubName;
            if (documentState.ExternalState != null)
            {
                hubInvoice.ExternalStatus = new ExternalStatus();
                FillHubInvoiceExternalStatus(hubInvoice.ExternalStatus, documentState);
            }
        }
        static private void FillHubInvoiceExternalStatus(ExternalStatus externalStatus, DocumentState documentState)
        {
            externalStatus.Id = documentState.ExternalState.Id;
            externalStatus.Name = documentState.ExternalState.Name;
            externalStatus.Description = documentState.ExternalState.Description;
            externalStatus.Source = documentState.ExternalState.Source;
        }

        /// <summary>
        /// Chooses ProcessingState from the flow type and status. When no branch matches,
        /// ProcessingState is left unchanged: for example, a B2B document in a status other than
        /// the four listed, or an SDI document that is neither sent nor Initialized.
        /// </summary>
        static private void SetProcessingState(InvoiceState invoiceState, DocumentState documentState)
        {
            // B2B
            if (documentState.Flow.FlowType == FlowType.B2B)
            {
                if (documentState.StatusType == DocumentFlowStatusType.Sent)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.Sent;
                    return;
                }
                else if (documentState.StatusType == DocumentFlowStatusType.Received)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.Received;
                    return;
                }
                else if (documentState.StatusType == DocumentFlowStatusType.B2BAccepted)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.Accepted;
                    return;
                }
                else if (documentState.StatusType == DocumentFlowStatusType.B2BRefused)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.Refuse;
                    return;
                }
            }
            // SDI
            else if (documentState.Flow.FlowType == FlowType.SDI)
            {
                if (documentState.IsSentToSdI())
                {
                    // Set first as a provisional value, and raised to Completed only when the
                    // current SendingState is final for this flow.
                    invoiceState.ProcessingState = InvoicePAProcessingState.SentToSdI;

                    if (IsAnEndState(invoiceState, documentState))
                    {
                        invoiceState.ProcessingState = InvoicePAProcessingState.Completed;
                        return;
                    }
                }
                else if (documentState.StatusType == DocumentFlowStatusType.Initialized)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.Completed;
                    return;
                }
            }
            // Conservazione
            else if (documentState.Flow.FlowType == FlowType.Preservation)
            {
                if (documentState.StatusType == DocumentFlowStatusType.PreservationSent)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.Completed;
                    return;
                }
            }
            // SMART ROUTING EMAIL-PEC
            else if (documentState.Flow.FlowType == FlowType.PEC || documentState.Flow.FlowType == FlowType.Email)
            {
                if (documentState.StatusType == DocumentFlowStatusType.Sent)
                {
                    invoiceState.ProcessingState = InvoicePAProcessingState.SentByMail;
                    return;
                }
            }
        }
        /// <summary>
        /// PR flows accept six final sending states, while PA flows accept four, without Delivered
        /// and FailedDelivery. For example, a PA flow with SendingState Delivered returns false, so
        /// ProcessingState stays SentToSdI, while the same state on a PR flow returns true. A flow
        /// that is neither PR nor PA always returns false, and PR is tested first.
        /// </summary>
        private static bool IsAnEndState(InvoiceState invoiceState, DocumentState documentState)
        {
            bool isAnEndState = false;
            if (documentState.Flow.IsPR())
            {
                switch (invoiceState.SendingState)
                {
                    case InvoicePASendingState.Rejected:
                    case InvoicePASendingState.Delivered:
                    case InvoicePASendingState.FailedDelivery:
                    case InvoicePASendingState.Undeliverable:
                    case InvoicePASendingState.ResultReceived:
                    case InvoicePASendingState.ExpiryTimeLimits:
                        isAnEndState = true;
                        break;
                }
            }
            else if (documentState.Flow.IsPA())
            {
                switch (invoiceState.SendingState)
                {
                    case InvoicePASendingState.Rejected:
                    case InvoicePASendingState.Undeliverable:
                    case InvoicePASendingState.ResultReceived:
                    case InvoicePASendingState.ExpiryTimeLimits:
                        isAnEndState = true;
                        break;
                }
            }
            return isAnEndState;
        }
    }
}
