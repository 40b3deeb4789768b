namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// Metodi disponibili per scaricare fatture dall'HUB
    /// </summary>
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
