using LorbeZo.Security;

namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// Builds the REST invoices downloader, for an environment or for explicit read/write base URLs.
    /// </summary>
    public static class InvoicesDownloaderFactory
    {
        public static IInvoicesDownloader Create(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Plugins.ApiREST.InvoicesDownloader(userIdentity, itemId, targetEnvironmnetType);
        }

        public static IInvoicesDownloader Create(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            return new Plugins.ApiREST.InvoicesDownloader(userIdentity, itemId, baseEndpointRead, baseEndpointWrite);
        }
    }
}
