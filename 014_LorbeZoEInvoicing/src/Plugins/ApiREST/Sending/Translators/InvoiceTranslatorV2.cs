/*
 * Builds the version 2 upload body from an invoice as one flat object. It sets the ids, the flow
 * type and extra-data map, the main file's name and Base64 content, and Base64 attachments. Unlike
 * InvoiceTranslator, it sends no invoice id or issue date. For the CSV flow type it adds two more
 * extra-data entries. Notifications are never set.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.Sending.Translators
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using DTO = LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
    using T = LorbeZo.EInvoicing.Sending;

    internal static class InvoiceTranslatorV2
    {
        private const string AutoUploadEntryName = "cctAutoUpload";
        private const string PeriodoImpostaEntryName = "fatturaEmessa.periodoImposta";
        private const string DataEmissioneEntryName = "fatturaEmessa.dataEmissione";
        private const string CourtesyEmailEntryName = "email";
        internal static DTO.IRequestBody Translate(T.Invoice invoice)
        {
            DTO.UploadFilesRequestV2 result = new DTO.UploadFilesRequestV2
            {
                transmitterId = invoice.TransmitterId,
                senderId = invoice.SenderId,
                recipientId = invoice.RecipientId,
            };

            SetFlow(result, invoice);
            result.fileName = invoice.File.Name;
            // invoice.File and its Content must be non-null for this call.
            result.content = System.Convert.ToBase64String(invoice.File.Content);
            SetAttachments(result, invoice);

            return result;
        }

        private static void SetAttachments(DTO.UploadFilesRequestV2 uploadFilesRequestV2, T.Invoice invoice)
        {
            // Null or empty attachments leave the attachments list null rather than empty.
            if (invoice.Attachments == null || invoice.Attachments.Count() <= 0)
            {
                return;
            }

            uploadFilesRequestV2.attachments = new List<DTO.UploadFilesRequestV2.Attachment>();
            foreach (var attachment in invoice.Attachments)
            {
                uploadFilesRequestV2.attachments.Add(new DTO.UploadFilesRequestV2.Attachment
                {
                    fileName = attachment.Name,
                    content = Convert.ToBase64String(attachment.Content),
                });
            }
        }

        private static void SetFlow(DTO.UploadFilesRequestV2 uploadFilesRequestV2, T.Invoice invoice)
        {
            // Dictionary.Add throws on a repeated key. The six keys this method can add are all
            // different, so each appears at most once.
            var extraDataEntries = new Dictionary<string, string>();
            uploadFilesRequestV2.flowType = invoice.FlowType;
            if (invoice.DigitalStorage != null)
            {
                extraDataEntries.Add(AutoUploadEntryName, "true");
                extraDataEntries.Add(PeriodoImpostaEntryName, invoice.DigitalStorage.InvoiceTaxPeriod.ToString());
                extraDataEntries.Add(DataEmissioneEntryName, invoice.DigitalStorage.InvoiceIssueDate.ToString("yyyy-MM-dd"));
            }

            if (!string.IsNullOrEmpty(invoice.EmailForCourtesyMessage))
            {
                extraDataEntries.Add(CourtesyEmailEntryName, invoice.EmailForCourtesyMessage);
            }

            // The match is exact and case-sensitive, so "csv" adds nothing. For example, FlowType
            // "CSV" with no storage and no email gives two entries: flowType "IMPEXP" and
            // aziendaDiRiferimento set to the recipient id.
            if (invoice.FlowType == "CSV")
            {
                extraDataEntries.Add("flowType","IMPEXP");
                extraDataEntries.Add("aziendaDiRiferimento", invoice.RecipientId);
            }

            // An empty map is not assigned, so extraData stays null.
            if (extraDataEntries.Count() > 0)
            {
                uploadFilesRequestV2.extraData = extraDataEntries;
            }
        }
    }
}
