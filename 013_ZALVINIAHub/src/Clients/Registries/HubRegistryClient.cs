namespace ZALVINIA.Hub.Clients.Registries
{
    public interface IHubRegistryClient
    {
        void SetAuthentication(string token);

        /// <summary>
        /// The hub registry's company id for a fiscal code or VAT id (registry v2 aziendeList).
        /// </summary>
        string GetLorbeZoCompanyId(string fiscalId);

        void Close();
    }

    /// <summary>
    /// Registry lookups over the anagrafica port at SubjectServiceAddress, with the token given.
    /// </summary>
    public class HubRegistryClient : HubClient, IHubRegistryClient
    {
        public HubRegistryClient(string applicationCode, ServicesAddress servicesAddress, int tlsVersion)
            : base(applicationCode, servicesAddress, tlsVersion)
        {
        }
    }
}
