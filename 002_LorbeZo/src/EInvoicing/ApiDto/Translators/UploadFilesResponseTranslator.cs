/*
 * Converts the hub's reply to a file upload into one upload state per returned document, in the
 * same order. Each state gets identifiers, flow type, file metadata and a status history holding
 * only the single status reported at upload time. Receipt date, signing flag and messages are left
 * unset here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LorbeZo.EInvoicing.Sending;

namespace LorbeZo.EInvoicing.ApiDto.Translators
{
    internal static class UploadFilesResponseTranslator
    {
        internal static UploadedInvoiceState[] Translate(UploadFilesResponse uploadFilesResponse)
        {
            var uploadedInvoices = new List<UploadedInvoiceState>();
            foreach (UploadFilesResponse.Document document in uploadFilesResponse.documents.document)
            {
                var uploadedInvoice = new UploadedInvoiceState()
                                          {
                                              HubId = document.identifier.hubId,
                                              IssueDate = DateTime.Parse(document.metadata.date),
                                              DocumentNumber = document.metadata.id,
                                              TransmitterId = document.transmitterId,
                                              SenderId = document.senderId,
                                              RecipientId = document.recipientId,
                                              FlowType = document.flow.type,
                                              FileMetadata = new FileMetadata()
                                                                 {
                                                                     Name = document.metadata.name,
                                                                     HubName = document.metadata.hubName,
                                                                     Size = document.metadata.size,
                                                                 }
                                          };
                // The history starts with one entry; its Type is not set because the upload reply
                // does not say which source reported the status.
                uploadedInvoice.StatusHistory = new StatusHistory();
                uploadedInvoice.StatusHistory.Add(new Sending.Status() {
                                                              Name = document.status.name,                                                              
                                                              Description = document.status.description,                                                              
                                                          });

                uploadedInvoices.Add(uploadedInvoice);
            }
            return uploadedInvoices.ToArray();
        }
    }
}
