namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using LorbeZo.EInvoicing.Sending;

    /// <summary>
    /// Proprietà e metodi per la response di Upload di una fattura
    /// </summary>
    internal interface IUploadResponse
    {
        /// <summary>
        /// Converte <see cref="IUploadResponse"/> in <see cref="UploadedInvoiceState"/>
        /// </summary>
        /// <returns></returns>
        UploadedInvoiceState ToUploadedInvoiceState();
    }
}
