namespace LorbeZo.EInvoicing
{
    using System.Collections.Generic;

    /// <summary>
    /// Metodi disponibili per scaricare messaggi emessi da SDI
    /// </summary>
    public interface ISdiMessagesDownloader
    {
        /// <summary>
        /// Restituisce il messaggio richiesto come file scaricabile
        /// </summary>
        /// <param name="hubId"></param>
        /// <param name="messageId"></param>
        /// <returns></returns>
        DownloadedSdiMessageFile DownloadSdiMessageFile(string hubId, string messageId);

        /// <summary>
        /// Restituisce i messaggi disponibili per la fattura come file scaricabili
        /// </summary>
        /// <param name="hubId"></param>
        /// <returns></returns>
        IEnumerable<DownloadedSdiMessageFile> DownloadSdiMessagesFiles(string hubId);
    }
}
