/*
 * Copies the five hub service endpoints into the client library's ServicesAddress, one field each.
 * The registry endpoint is the one that becomes SubjectServiceAddress.
 */
using ZALVINIA.Hub.Clients;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal class ServicesAddressFactory
    {
        public static ServicesAddress CreateServicesAdress(ServicesEndpoints servicesEndpoints)
        {
            return new ServicesAddress
            {
                HubReadServiceAddress = servicesEndpoints.ReadServiceEndpoint,
                HubWriteServiceAddress = servicesEndpoints.WriteServiceEndpoint,
                AuthenticationServiceAddress = servicesEndpoints.AuthenticationServiceEndpoint,
                MessageServiceAddress = servicesEndpoints.MessageServiceEndpoint,
                SubjectServiceAddress = servicesEndpoints.RegistryServiceEndpoint
            };
        }
    }
}
