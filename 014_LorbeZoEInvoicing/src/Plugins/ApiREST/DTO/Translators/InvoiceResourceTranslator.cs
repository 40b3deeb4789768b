/*
 * Translates REST invoice resources into the library's domain objects. Received (passive)
 * resources become ReceivedInvoice records, and uploaded (active) resources become
 * UploadedInvoiceState records with file metadata, status history and SDI messages. Both list
 * entry points return an empty array when the response has no _embedded section; otherwise they
 * keep the order of invoiceList. The status history is filled from the HUB, SDI and CCT lists of
 * the resource's status head. When those lists hold nothing, two statuses are synthesized from the
 * current-status fields instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorbeZo.EInvoicing;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Receiving;
using LorbeZo.EInvoicing.Sending;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators
{
    static class InvoiceResourceTranslator
    {
        /// <summary>
        /// A null _embedded gives an empty array. Otherwise each entry of invoiceList becomes one
        /// ReceivedInvoice, in the same order.
        /// </summary>
        internal static ReceivedInvoice[] TranslatePassiveResources(InvoiceResources invoiceResources)
        {
            List<ReceivedInvoice> receivedInvoices = new List<ReceivedInvoice>();

            if (invoiceResources._embedded != null)
            {
                foreach (InvoiceResource invoiceResource in invoiceResources._embedded.invoiceList)
                {
                    ReceivedInvoice receivedInvoice = CreateReceivedInvoice(invoiceResource);

                    receivedInvoices.Add(receivedInvoice);
                }
            }

            return receivedInvoices.ToArray();
        }
        /// <summary>
        /// This is a plain field copy with some renames: docId becomes DocumentNumber, receiptDate
        /// becomes ReceivedOn and currentStatusName becomes StatusName. The status timestamp goes
        /// through ToLocalDateTime, while docDate and receiptDate go through ToDateTime.
        /// </summary>
        private static ReceivedInvoice CreateReceivedInvoice(InvoiceResource invoiceResource)
        {
            ReceivedInvoice receivedInvoice = new ReceivedInvoice()
            {
                HubId = invoiceResource.hubId,
                StatusName = invoiceResource.currentStatusName,
                LastTimestamp = invoiceResource.currentStatusTimestamp.ToLocalDateTime(),
                IssueDate = invoiceResource.docDate.ToDateTime(),
                DocumentNumber = invoiceResource.docId,
                TransmitterId = invoiceResource.transmitterId,
                SenderId = invoiceResource.senderId,
                SenderName = invoiceResource.senderName,
                RecipientId = invoiceResource.recipientId,
                RecipientName = invoiceResource.recipientName,
                ReceivedOn = invoiceResource.receiptDate.ToDateTime(),
                SdiId = invoiceResource.sdiId,
                FileName = invoiceResource.fileName,
                FlowType = invoiceResource.flowType
            };

            return receivedInvoice;
        }
        /// <summary>
        /// Has the same shape as TranslatePassiveResources, but each resource goes through the
        /// fuller Translate method.
        /// </summary>
        internal static UploadedInvoiceState[] TranslateActiveResources(InvoiceResources invoiceResources)
        {
            List<UploadedInvoiceState> uploadedInvoicesState = new List<UploadedInvoiceState>();

            if (invoiceResources._embedded != null)
            {
                foreach (InvoiceResource invoiceResource in invoiceResources._embedded.invoiceList)
                {
                    UploadedInvoiceState uploadedInvoiceState = Translate(invoiceResource);

                    uploadedInvoicesState.Add(uploadedInvoiceState);
                }
            }

            return uploadedInvoicesState.ToArray();
        }
        /// <summary>
        /// It is internal, so a single resource can also be translated on its own. Scalar fields
        /// are copied first; the status history, the signed flag and the SDI messages are added
        /// after the initializer.
        /// </summary>
        internal static UploadedInvoiceState Translate(InvoiceResource invoiceResource)
        {
            // HubName falls back to the file name when the current status has no hub name. For
            // example, with hubName empty and fileName "a.xml", HubName becomes "a.xml". Size and
            // Hash come from currentStatus.
            UploadedInvoiceState uploadedInvoiceState = new UploadedInvoiceState()
            {
                HubId = invoiceResource.hubId,
                IssueDate = invoiceResource.docDate.ToDateTime(),
                DocumentNumber = invoiceResource.docId,
                TransmitterId = invoiceResource.transmitterId,
                SenderId = invoiceResource.senderId,
                RecipientId = invoiceResource.recipientId,
                ReceiptDate = invoiceResource.receiptDate.ToDateTime(),
                SdiReceiptDate = invoiceResource.sdiReceiptDate.ToLocalDateTime(),
                SdiDeliveryDate = invoiceResource.sdiDeliveryDate.ToLocalDateTime(),
                RecipientDeliveryDate = invoiceResource.recipientDeliveryDate.ToLocalDateTime(),
                FlowType = invoiceResource.flowType,
                SdiId = invoiceResource.sdiId,
                LastUpdateDate = invoiceResource.lastTimestamp.ToLocalDateTime(),
                FileMetadata = new FileMetadata()
                {
                    Name = invoiceResource.fileName,
                    HubName = !string.IsNullOrEmpty(invoiceResource.currentStatus.hubName) ? invoiceResource.currentStatus.hubName : invoiceResource.fileName,
                    Size = invoiceResource.currentStatus.fileSize,
                    Hash = invoiceResource.currentStatus.fileHash
                },
                Active = invoiceResource.active
            };

            uploadedInvoiceState.StatusHistory = CreateStatusHistory(invoiceResource);

            // An invoice counts as signed exactly when it has a non-empty SDI id, so both null and
            // "" give false.
            uploadedInvoiceState.IsSigned = !string.IsNullOrEmpty(invoiceResource.sdiId);

            // When messages is null, SdiMessages is left unassigned rather than set to an empty
            // list. Otherwise each message maps notificationId to HubId, sdiType to Type and name
            // to FileName, in order.
            if (invoiceResource.messages != null)
            {
                List<SdiMessage> sdiMessages = new List<SdiMessage>();

                foreach (Message message in invoiceResource.messages)
                {
                    sdiMessages.Add(new SdiMessage()
                    {
                        HubId = message.notificationId,
                        Type = message.sdiType,
                        Description = message.description,
                        FileName = message.name,
                        SdiId = message.sdiId
                    });
                }

                uploadedInvoiceState.SdiMessages = sdiMessages;
            }

            return uploadedInvoiceState;
        }
        /// <summary>
        /// Appends the HUB, SDI and CCT lists of the status head to the history in that order.
        /// </summary>
        private static StatusHistory CreateStatusHistory(InvoiceResource invoiceResource)
        {
            // #18722 NOTA AL CODICE: Il popolamento dello storico degli stati ¿ derivato dalla struttura delle informazioni 
            //      popolata nel campo "status" (StatusHead) che normalmente dovrebbe popolare lo storico degli stati.
            StatusHistory statusHistory = new StatusHistory();

            ////Le chiavi devono esattamente combaciare con i valori dell'enumerativo StatusSource
            AddStatus(statusHistory, "HUB", invoiceResource.status);
            AddStatus(statusHistory, "SDI", invoiceResource.status);
            AddStatus(statusHistory, "CCT", invoiceResource.status);

            // The count is zero only when all three lists were empty. In that case the history is
            // built by CreateStatuses instead and holds exactly two entries.
            if (statusHistory.Statuses.Count() <= 0)
            {
                foreach (Status status in CreateStatuses(invoiceResource))
                {
                    statusHistory.Add(status);
                }
            }

            return statusHistory;
        }
        /// <summary>
        /// Picks the list named by sourceStatusType and appends one Status per view, each tagged
        /// with that key. Only the three keys that CreateStatusHistory passes select a list.
        /// </summary>
        private static void AddStatus(StatusHistory statusHistory, string sourceStatusType, StatusHead statusHead)
        {
            IEnumerable<StatusHead.StatusView> statuses = null;

            switch (sourceStatusType)
            {
                case "HUB":
                    statuses = statusHead.HUB;
                    break;
                case "SDI":
                    statuses = statusHead.SDI;
                    break;
                case "CCT":
                    statuses = statusHead.CCT;
                    break;
            }

            foreach (StatusHead.StatusView statusView in statuses)
            {
                Status status = CreateStatus(statusView, sourceStatusType);

                statusHistory.Add(status);
            }
        }
        /// <summary>
        /// Type carries the source key. The timestamp is copied as is, without the ToLocalDateTime
        /// conversion used elsewhere in this file.
        /// </summary>
        private static Status CreateStatus(StatusHead.StatusView statusView, string sourceStatusType)
        {
            Status status = new Status()
            {
                Type = sourceStatusType,
                Name = statusView.name,
                Description = statusView.description,
                Timestamp = statusView.timestamp
            };

            return status;
        }
        /// <summary>
        /// Synthesizes a HUB status and an SDI status from the current-status fields. Both share
        /// the same description and timestamp.
        /// </summary>
        private static IEnumerable<Status> CreateStatuses(InvoiceResource invoiceResource)
        {
            List<Status> statuses = new List<Status>();

            Status hubStatus = new Status()
            {
                Type = "HUB",
                Name = invoiceResource.currentStatusName,
                Description = invoiceResource.currentStatusDescription,
                Timestamp = invoiceResource.currentStatusTimestamp
            };

            statuses.Add(hubStatus);

            string sdiStatusName = string.Empty;

            // The SDI name depends on both the current status and the notification type. INVIATO
            // or IN_GESTIONE with RC gives "Consegnata", and with MC gives "Mancata consegna".
            // SCARTATO with NS gives "Scartata". Any other pair, such as SCARTATO with RC, leaves
            // the name empty.
            if (invoiceResource.currentStatusName == "INVIATO" || invoiceResource.currentStatusName == "IN_GESTIONE")
            {
                if (invoiceResource.currentNotificationType == "RC")
                {
                    sdiStatusName = "Consegnata";
                }
                else if (invoiceResource.currentNotificationType == "MC")
                {
                    sdiStatusName = "Mancata consegna";
                }
            }
            else
                if (invoiceResource.currentStatusName == "SCARTATO" && invoiceResource.currentNotificationType == "NS")
            {
                sdiStatusName = "Scartata";
            }

            // The SDI status is added even when its name stayed empty.
            Status sdiStatus = new Status()
            {
                Type = "SDI",
                Name = sdiStatusName,
                Description = invoiceResource.currentStatusDescription,
                Timestamp = invoiceResource.currentStatusTimestamp
            };

            statuses.Add(sdiStatus);

            return statuses;
        }
    }
}
