/*
 * Turns a caller's Invoice into the hub's UploadFilesRequest DTO: one upload per request, carrying
 * sender, recipient, flow type and one Base64-encoded file with optional attachments. Archiving
 * and courtesy e-mail options become name/value entries in the flow's extra data. That extra data
 * is attached only when at least one entry exists.
 */
namespace LorbeZo.EInvoicing.Sending.ApiRestPlugins.Translators
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using LorbeZo.EInvoicing.ApiDto;

    internal static class InvoiceTranslator
    {
        private const string AutoUploadEntryName = "cctAutoUpload";
        private const string PeriodoImpostaEntryName = "fatturaEmessa.periodoImposta";
        private const string DataEmissioneEntryName = "fatturaEmessa.dataEmissione";
        private const string CourtesyEmailEntryName = "email";

        internal static UploadFilesRequest Translate(Invoice invoice)
        {
            // Only transmitterId is set at the top level; packageId stays null.
            UploadFilesRequest uploadFilesRequest = new UploadFilesRequest
            {
                transmitterId = invoice.TransmitterId
            };

            var upload = new UploadFilesRequest.Upload
            {
                senderId = invoice.SenderId,
                recipientId = invoice.RecipientId
            };

            SetFlow(upload, invoice);

            // The issue date is written as yyyy-MM-dd, and the file bytes are Base64-encoded so
            // the binary file can travel as a JSON string.
            var fileToUpload = new UploadFilesRequest.Upload.File
            {
                id = invoice.Id,
                date = invoice.IssueDate.ToString("yyyy-MM-dd"),
                name = invoice.File.Name,
                content = Convert.ToBase64String(invoice.File.Content)
            };

            // Without attachments, the file keeps the empty attachment list created by the DTO's
            // field initializer.
            if (invoice.Attachments != null)
            {
                SetAttachments(fileToUpload, invoice);
            }

            upload.files.file.Add(fileToUpload);

            uploadFilesRequest.uploads.upload.Add(upload);

            return uploadFilesRequest;
        }

        private static void SetAttachments(UploadFilesRequest.Upload.File file, Invoice invoice)
        {
            foreach (var attachment in invoice.Attachments)
            {
                file.attachments.attachment.Add(new UploadFilesRequest.Upload.File.Attachment
                {
                    name = attachment.Name,
                    content = Convert.ToBase64String(attachment.Content)
                });
            }
        }

        /// <summary>
        /// Collects the entries in a local list first, so extraData is set only when the list is
        /// non-empty; with no storage and no e-mail it stays null.
        /// </summary>
        private static void SetFlow(UploadFilesRequest.Upload upload, Invoice invoice)
        {
            List<Flow.ExtraData.Entry> entries = new List<Flow.ExtraData.Entry>();
            upload.flow.type = invoice.FlowType;

            // A non-null DigitalStorage always adds three entries together: the auto-upload flag
            // as the string true, the tax period via ToString, and the issue date as yyyy-MM-dd.
            if (invoice.DigitalStorage != null)
            {
                entries.Add(new Flow.ExtraData.Entry
                {
                    name = AutoUploadEntryName,
                    value = "true"
                });

                entries.Add(new Flow.ExtraData.Entry
                {
                    name = PeriodoImpostaEntryName,
                    value = invoice.DigitalStorage.InvoiceTaxPeriod.ToString()
                });

                entries.Add(new Flow.ExtraData.Entry
                {
                    name = DataEmissioneEntryName,
                    value = invoice.DigitalStorage.InvoiceIssueDate.ToString("yyyy-MM-dd")
                });
            }

            // A null or empty e-mail adds no entry.
            if (!string.IsNullOrEmpty(invoice.EmailForCourtesyMessage))
            {
                entries.Add(new Flow.ExtraData.Entry
                {
                    name = CourtesyEmailEntryName,
                    value = invoice.EmailForCourtesyMessage
                });
            }

            if (entries.Count() > 0)
            {
                upload.flow.extraData = new Flow.ExtraData
                {
                    entry = entries
                };
            }
        }
    }
}
