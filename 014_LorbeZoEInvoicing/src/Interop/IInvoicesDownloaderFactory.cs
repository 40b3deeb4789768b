using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fabbrica di questa libreria restituisce un IInvoicesDownloader.
    /// </summary>
    [ComVisible(true)]
    [Guid("A5425F22-FB28-48F8-81D7-5ADC0E69AF70")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoicesDownloaderFactory
    {
        /// <summary>
        /// Restituisce l'implementazione di IInvoicesDownloader richiesta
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
        IInvoicesDownloader Create(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, string baseEndpointRead, string baseEndpointWrite);
    }
}
