/*
 * Maps a version 2 upload reply to an UploadedInvoiceState that carries only the reply's hub id.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators
{
    using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
    using LorbeZo.EInvoicing.Sending;

    internal static class UploadFilesResponseTranslatorV2
    {
        internal static UploadedInvoiceState Translate(UploadFilesResponseV2 uploadFilesResponseV2)
        {
            return new UploadedInvoiceState()
            {
                HubId = uploadFilesResponseV2.hubId,
            };
        }
    }
}
