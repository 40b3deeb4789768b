/*
 * Builds a hub receiver client for an account from the configured TLS version and the service
 * addresses derived from the given endpoints.
 */
using System.ServiceModel;
using ZALVINIA.Hub.Model;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal static class ReceiverServiceFactory
    {
        internal static ZALVINIA.Hub.Clients.IHubReceiverClient Create(ServicesEndpoints servicesEndpoints, Account account)
        {
            int tlsVersion = AppParams.GetTlsVersion();
            ZALVINIA.Hub.Clients.IHubReceiverClient client = ZALVINIA.Hub.Clients.ReceiverFactory.Create(account.ApplicationCode, ServicesAddressFactory.CreateServicesAdress(servicesEndpoints), tlsVersion);
            // Authentication is attached before returning, so callers get a client that already
            // carries the account's credential, token and application code.
            client.SetAuthentication(new ZALVINIA.Hub.Model.Credential(account.UserName, account.Password), account.Token, account.ApplicationCode);

            return client;
        }
    }
}
