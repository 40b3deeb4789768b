using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Metodi disponibili per scaricare messaggi emessi da SDI
    /// </summary>
    [ComVisible(true)]
    [Guid("42FF6072-7C2E-44AA-AC21-7B101610EC33")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISdiMessagesDownloader
    {
        /// <summary>
        /// Restituisce i messaggi disponibili per la fattura come file scaricabili
        /// </summary>
        /// <param name="hubId"></param>
        /// <returns></returns>
		DownloadedSdiMessageFile[] DownloadSdiMessagesFiles(string hubId);
	}
}
