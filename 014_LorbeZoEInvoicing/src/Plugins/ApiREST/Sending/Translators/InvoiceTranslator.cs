/*
 * Builds the version 1 upload body from an invoice, always as one upload holding one file.
 * Translate sets the ids, formats the issue date as yyyy-MM-dd and Base64-encodes the main file.
 * It then calls SetFlow and, when the invoice has an attachment list, SetAttachments. packageId,
 * batchId and the file annotation are never set.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.Sending.Translators
{
    using System;
    using System.Text;
    using System.Collections.Generic;

    using DTO = LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
    using T = LorbeZo.EInvoicing.Sending;

    internal static class InvoiceTranslator
    {
        /// <summary>
        /// Keys of the flow's extra-data entries. InvoiceTranslatorV2 uses the same four names as
        /// dictionary keys.
        /// </summary>
        private const string AutoUploadEntryName = "cctAutoUpload";
        private const string PeriodoImpostaEntryName = "fatturaEmessa.periodoImposta";
        private const string DataEmissioneEntryName = "fatturaEmessa.dataEmissione";
        private const string CourtesyEmailEntryName = "email";

        internal static DTO.UploadFilesRequest Translate(T.Invoice invoice)
        {
            DTO.UploadFilesRequest result = new DTO.UploadFilesRequest
            {
                transmitterId = invoice.TransmitterId
            };

            DTO.UploadFilesRequest.Upload upload = new DTO.UploadFilesRequest.Upload
            {
                senderId = invoice.SenderId,
                recipientId = invoice.RecipientId
            };

            SetFlow(upload, invoice);

            // invoice.File and its Content must be non-null, because Convert.ToBase64String throws
            // on null bytes.
            DTO.UploadFilesRequest.Upload.File file = new DTO.UploadFilesRequest.Upload.File
            {
                id = invoice.Id,
                date = invoice.IssueDate.ToString("yyyy-MM-dd"),
                name = invoice.File.Name,
                content = Convert.ToBase64String(invoice.File.Content)
            };

            // A null list skips this step and an empty list adds nothing. Either way,
            // file.attachments stays its empty initial object rather than null.
            if (invoice.Attachments != null)
            {
                SetAttachments(file, invoice);
            }

            // Adding the file and then the upload gives the result exactly one upload containing
            // exactly one file.
            upload.files.file.Add(file);
            result.uploads.upload.Add(upload);
            
            return result;
        }

        /// <summary>
        /// Attachment bytes are Base64-encoded, like the main file and the version 2 attachments.
        /// </summary>
        private static void SetAttachments(DTO.UploadFilesRequest.Upload.File file, T.Invoice invoice)
        {
            foreach (var attachment in invoice.Attachments)
            {
                file.attachments.attachment.Add(new DTO.UploadFilesRequest.Upload.File.Attachment
                {
                    name = attachment.Name,
                    content = Convert.ToBase64String(attachment.Content)
                });
            }
        }

        private static void SetFlow(DTO.UploadFilesRequest.Upload upload, T.Invoice invoice)
        {
            // Entries are gathered first so that extraData is assigned only when at least one
            // entry exists.
            var extraDataEntries = new List<DTO.Flow.ExtraData.Entry>();
            upload.flow.type = invoice.FlowType;
            // Digital storage adds three entries in a fixed order: the auto-upload flag "true",
            // the tax period as text, and the storage issue date as yyyy-MM-dd.
            if (invoice.DigitalStorage != null)
            {
                extraDataEntries.Add(new DTO.Flow.ExtraData.Entry
                {
                    name = AutoUploadEntryName,
                    value = "true"
                });

                extraDataEntries.Add(new DTO.Flow.ExtraData.Entry
                {
                    name = PeriodoImpostaEntryName,
                    value = invoice.DigitalStorage.InvoiceTaxPeriod.ToString()
                });

                extraDataEntries.Add(new DTO.Flow.ExtraData.Entry
                {
                    name = DataEmissioneEntryName,
                    value = invoice.DigitalStorage.InvoiceIssueDate.ToString("yyyy-MM-dd")
                });
            }

            // A null or empty email adds no entry.
            if (!string.IsNullOrEmpty(invoice.EmailForCourtesyMessage))
            {
                extraDataEntries.Add(new DTO.Flow.ExtraData.Entry
                {
                    name = CourtesyEmailEntryName,
                    value = invoice.EmailForCourtesyMessage
                });
            }

            // With no digital storage and no email, extraData stays null and the flow carries only
            // its type. With both present, it holds four entries in the order they were added.
            if (extraDataEntries.Count > 0)
            {
                upload.flow.extraData = new DTO.Flow.ExtraData
                {
                    entry = extraDataEntries
                };
            }
        }
    }
}
