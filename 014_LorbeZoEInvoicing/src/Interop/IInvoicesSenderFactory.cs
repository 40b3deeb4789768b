using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fabbrica di questa libreria restituisce un IInvoicesSender.
    /// </summary>
    [ComVisible(true)]
    [Guid("175C549B-4989-46A6-9317-A361AFDEFC92")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoicesSenderFactory
    {
        /// <summary>
        /// Restituisce l'implementazione di IInvoicesSender richiesta
        /// </summary>
        /// <param name="userAgent"></param>
        /// <param name="applicationCode"></param>
        /// <param name="applicationVersion"></param>
        /// <param name="token"></param>
        /// <param name="userId"></param>
        /// <param name="itemId"></param>
        /// <param name="baseEndpointRead"></param>
        /// <param name="baseEndpointWrite"></param>
        /// <returns></returns>
        IInvoicesSender Create(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, string baseEndpointRead, string baseEndpointWrite);
    }
}
