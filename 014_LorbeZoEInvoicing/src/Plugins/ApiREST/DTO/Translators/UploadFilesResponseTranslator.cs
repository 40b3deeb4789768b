/*
 * Builds one UploadedInvoiceState for each document in an upload response, keeping their order.
 * Each state gets file metadata and a status history with a single entry.
 */
using LorbeZo.EInvoicing;
using System;
using System.Collections.Generic;
using System.Linq;
using LorbeZo.EInvoicing.Sending;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators
{
    static class UploadFilesResponseTranslator
    {
        internal static UploadedInvoiceState[] Translate(UploadFilesResponse uploadFilesResponse)
        {
            List<UploadedInvoiceState> uploadedInvoicesState = new List<UploadedInvoiceState>();

            foreach (UploadFilesResponse.Document document in uploadFilesResponse.documents.document)
            {
                // IssueDate is parsed with DateTime.Parse under the current culture, so text it
                // cannot read throws FormatException and stops the whole translation. FileMetadata
                // gets no Hash here, unlike in the REST resource translator.
                UploadedInvoiceState uploadedInvoiceState = new UploadedInvoiceState()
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
                        Size = document.metadata.size
                    }
                };

                // The history holds only the status from the response, with Name and Description
                // set but no Type or Timestamp.
                uploadedInvoiceState.StatusHistory = new StatusHistory();

                uploadedInvoiceState.StatusHistory.Add(new Status()
                {
                    Name = document.status.name,
                    Description = document.status.description
                });

                uploadedInvoicesState.Add(uploadedInvoiceState);
            }

            // An empty document list gives an empty array.
            return uploadedInvoicesState.ToArray();
        }
    }
}
