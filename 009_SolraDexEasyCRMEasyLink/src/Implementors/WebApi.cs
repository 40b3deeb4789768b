using SolraDex.EasyCRM.EasyLink.Contracts;

namespace SolraDex.EasyCRM.EasyLink.Implementors
{
    /// <summary>
    /// Shortcuts for WebApi clients initialization
    /// </summary>
    public static class WebApi
    {
        /// <summary>
        /// Default factory for CRM WebApi clients
        /// </summary>
        public static IWebApiClientFactory DefaultClientFactory { get; } = new WebApiClientFactory();
    }
}
