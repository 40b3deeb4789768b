using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fabbrica di questa libreria restituisce un IInvoicesReceiver.
    /// </summary>
    [ComVisible(true)]
    [Guid("6D74A6E0-E2D3-442B-987A-A13FBC7417FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoicesReceiverFactory
    {
        /// <summary>
        /// Restituisce l'implementazione di IInvoicesReceiver richiesta
        /// </summary>
        /// <param name="userAgent">Compilare con info sul programma che invoca la Lib</param>
        /// <param name="applicationCode">Codice applicativo</param>
        /// <param name="applicationVersion">Versione applicativa (Formato "1" con possibile decimale)</param>
        /// <param name="token">Token</param>
        /// <param name="userId">Utente</param>
        /// <param name="itemId">Codice sistema</param>
        /// <param name="baseEndpointRead">Endpoint di lettura</param>
        /// <param name="baseEndpointWrite">Endpoint di scrittura</param>
        /// <returns></returns>
        IInvoicesReceiver Create(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, string baseEndpointRead, string baseEndpointWrite);
    }
}
