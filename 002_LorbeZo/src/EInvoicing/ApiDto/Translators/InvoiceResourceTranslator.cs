/*
 * Maps hub invoice records onto the program's own objects. A list reply becomes received invoices,
 * while a single record becomes an upload state with file details, signing flag, tax-exchange
 * messages and a status history. That history joins the HUB, SDI and CCT status lists of the
 * record in that fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LorbeZo.EInvoicing.ApiDto.Extensions;
using LorbeZo.EInvoicing.Receiving;
using LorbeZo.EInvoicing.Sending;

namespace LorbeZo.EInvoicing.ApiDto.Translators
{
    internal static class InvoiceResourceTranslator
    {
        /// <summary>
        /// Returns an empty array, never null, when the reply has no embedded section; otherwise
        /// one received invoice per list entry, in list order.
        /// </summary>
        internal static ReceivedInvoice[] Translate(InvoiceResources invoiceResources)
        {
            var receivedInvoices = new List<ReceivedInvoice>();
            if (invoiceResources._embedded != null)
            {
                foreach (var invoiceResource in invoiceResources._embedded.invoiceList)
                {
                    var receivedInvoice = CreateReceivedInvoice(invoiceResource);
                    receivedInvoices.Add(receivedInvoice);
                }
            }
            return receivedInvoices.ToArray();
        }

        private static ReceivedInvoice CreateReceivedInvoice(InvoiceResource invoiceResource)
        {
            var receivedInvoice = new ReceivedInvoice()
            {
                HubId = invoiceResource.hubId,
                StatusName = invoiceResource.currentStatusName,
                LastTimestamp = invoiceResource.currentStatusTimestamp.ToLocalDateTime(),
                IssueDate = invoiceResource.docDate.ToDateTime(),
                DocumentNumber = invoiceResource.docId,
                TransmitterId = invoiceResource.transmitterId,
                SenderId = invoiceResource.senderId,
                RecipientId = invoiceResource.recipientId,
                ReceivedOn = invoiceResource.receiptDate.ToDateTime(),
                SdiId = invoiceResource.sdiId,
                FileName = invoiceResource.fileName,
                FlowType = invoiceResource.flowType,
            };
            return receivedInvoice;
        }

        /// <summary>
        /// Builds the full state of one sent invoice, including file metadata taken from the
        /// current status and the messages tied to the invoice.
        /// </summary>
        internal static UploadedInvoiceState Translate(InvoiceResource invoiceResource)
        {
            var uploadedInvoiceState = new UploadedInvoiceState()
                                           {
                                               HubId = invoiceResource.hubId,
                                               IssueDate = invoiceResource.docDate.ToDateTime(),
                                               DocumentNumber = invoiceResource.docId,
                                               TransmitterId = invoiceResource.transmitterId,
                                               SenderId = invoiceResource.senderId,
                                               RecipientId = invoiceResource.recipientId,
                                               ReceiptDate = invoiceResource.receiptDate.ToDateTime(),
                                               FlowType = invoiceResource.flowType,
                                               SdiId = invoiceResource.sdiId,
                                               FileMetadata = new FileMetadata()
                                                                  {
                    
                                                                      Name = invoiceResource.fileName,
                                                                  },
                                               Active = invoiceResource.active,
                                           };
            uploadedInvoiceState.StatusHistory = CreateStatusHistory(invoiceResource);
            // IsSigned is set only when a current status exists; a non-empty sign type means
            // signed, and otherwise the property keeps its default.
            if (invoiceResource.currentStatus!=null)
            {
                uploadedInvoiceState.FileMetadata.HubName = invoiceResource.currentStatus.hubName;
                uploadedInvoiceState.FileMetadata.Size = invoiceResource.currentStatus.fileSize;
                uploadedInvoiceState.FileMetadata.Hash = invoiceResource.currentStatus.fileHash;
                uploadedInvoiceState.IsSigned = !(string.IsNullOrEmpty(invoiceResource.currentStatus.signType));

            }
            // SdiMessages is assigned only when the record has messages, so it stays unset for a
            // null list and becomes an empty list for an empty one.
            if (invoiceResource.messages!=null)
            {
                List<SdiMessage> sdiMessages = new List<SdiMessage>();
                foreach (var apiSdiMessage in invoiceResource.messages)
                {
                    var sdiMessage = new SdiMessage()
                                         {
                                             HubId = apiSdiMessage.notificationId,
                                             Type = apiSdiMessage.sdiType,
                                             Description = apiSdiMessage.description,
                                             FileName = apiSdiMessage.name,
                                             SdiId = apiSdiMessage.sdiId
                                         };
                    sdiMessages.Add(sdiMessage);                   
                }
                uploadedInvoiceState.SdiMessages = sdiMessages;
            }

            return uploadedInvoiceState;
        }

        private static StatusHistory CreateStatusHistory(InvoiceResource invoiceResource)
        {
            var statusHistory = new StatusHistory(); 
            // Calling order fixes the history layout: all HUB entries first, then SDI, then CCT,
            // each group keeping the order of its source list.
            AddStatus(statusHistory, "HUB", invoiceResource.status);
            AddStatus(statusHistory, "SDI", invoiceResource.status);
            AddStatus(statusHistory, "CCT", invoiceResource.status);
            return statusHistory;
        }

        /// <summary>
        /// Picks the list of the named source from the status head and appends one status per
        /// entry, tagging each with that source name.
        /// </summary>
        private static void AddStatus(StatusHistory statusHistory, string sourceStatusType, StatusHead statusHead)
        {
            IEnumerable<StatusHead.StatusView> statusList = null;
            switch (sourceStatusType)
            {
                case "HUB":
                    statusList = statusHead.HUB;
                    break;
                case "SDI":
                    statusList = statusHead.SDI;
                    break;
                case "CCT":
                    statusList = statusHead.CCT;
                    break;
            }
            foreach(var statusView in statusList)
            {  
                var status = CreateStatus(statusView, sourceStatusType);
                statusHistory.Add(status);
            }
        }

        /// <summary>
        /// The timestamp is copied as received, with no conversion, and Type carries the source
        /// label such as "SDI".
        /// </summary>
        private static Status CreateStatus(StatusHead.StatusView statusView, string sourceStatusType)
        {
            var status = new Status()
                             {
                                 Type = sourceStatusType,
                                 Name = statusView.name,
                                 Description = statusView.description,
                                 Timestamp = statusView.timestamp
                             };
            return status;
        }
        
    }
}
