using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fabbrica di questa libreria restituisce un ISdiMessagesDownloader.
    /// </summary>
    [ComVisible(true)]
    [Guid("526905F1-FDEB-4ABB-89FE-6A5A0E1993E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISdiMessagesDownloaderFactory
    {
        /// <summary>
        /// Restituisce l'implementazione di ISdiMessagesDownloader richiesta
        /// </summary>
        /// <param name="userAgent">Compilare con info sul programma che invoca la Lib</param>
        /// <param name="applicationCode">Codice applicativo</param>
        /// <param name="applicationVersion">Versione applicativa (Formato "1" con possibile decimale)</param>
        /// <param name="token">Token</param>
        /// <param name="userId">Utente</param>
        /// <param name="itemId">Codice sistema</param>
        /// <param name="baseEndpointRead">Endpoint di lettura</param>
        /// <returns></returns>
		ISdiMessagesDownloader Create(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, string baseEndpointRead);
	}
}
