using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Metodi disponibili per Scaricare fatture dall'HUB
    /// </summary>
    [ComVisible(true)]
    [Guid("57B290B1-9C4D-4C3B-A5C9-A91DB7C434E7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoicesDownloader
    {
        /// <summary>
        /// Scarica il file fattura relativo all'id passato in ingresso
        /// </summary>
        /// <param name="hubId"></param>
        /// <returns></returns>
        DownloadedInvoiceFile DownloadInvoiceFile(string hubId);

        /// <summary>
        /// Conferma all'HUB l'avvenuto recupero del file fattura
        /// </summary>
        /// <param name="hubId"></param>
        void ConfirmDownload(string hubId);
    }
}
