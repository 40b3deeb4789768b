/*
 * Chooses between the version 1 and version 2 upload formats with one switch,
 * BaseB2BEndpoints.IsApiWriteVersionV2Activated. One factory builds the request body from an
 * invoice; the other parses the reply JSON. Each call reads the switch again, so a body and its
 * parsed reply share a version only if the switch does not change between the two calls.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using LorbeZo.EInvoicing.Serialization;
    using T = LorbeZo.EInvoicing.Sending;
    
    internal static class UploadRequestBodyFactory
    {
        internal static IRequestBody Create(T.Invoice invoice)
        {
            if (BaseB2BEndpoints.IsApiWriteVersionV2Activated())
            {
                return LorbeZo.EInvoicing.Plugins.ApiREST.Sending.Translators.InvoiceTranslatorV2.Translate(invoice);
            }
            else
            {
                return LorbeZo.EInvoicing.Plugins.ApiREST.Sending.Translators.InvoiceTranslator.Translate(invoice);
            }
        }
    }

    internal static class UploadResponseFactory
    {
        internal static IUploadResponse Create(string json)
        {
            if (BaseB2BEndpoints.IsApiWriteVersionV2Activated())
            {
                return UploadFilesResponseV2.FromJson(json);
            }
            else
            {
                return UploadFilesResponse.FromJson(json);
            }
        }
    }
}
