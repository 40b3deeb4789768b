using LorbeZo.Security;

namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// Builds the REST SdI messages downloader, for an environment or for an explicit read base URL.
    /// </summary>
    public static class SdiMessagesDownloaderFactory
    {
        public static ISdiMessagesDownloader Create(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Plugins.ApiREST.SdiMessagesDownloader(userIdentity, itemId, targetEnvironmnetType);
        }

        public static ISdiMessagesDownloader Create(UserIdentity userIdentity, string itemId, string baseEndpointRead)
        {
            return new Plugins.ApiREST.SdiMessagesDownloader(userIdentity, itemId, baseEndpointRead);
        }
    }
}
