/*
 * Builds the hub clients used for registry lookups and for sending. Each factory method reads the
 * TLS version from AppParams and turns the given endpoints into a service address, then passes
 * both to the client. The registry client authenticates with the account token only. The
 * account-based sender also receives a credential built from user name and password, plus the
 * application code.
 */
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Clients.Registries;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal static class RegistryServiceFactory
    {
        internal static IHubRegistryClient Create(ServicesEndpoints servicesEndpoints, Account account)
        {
            // The TLS version is read on each call rather than cached here.
            int tlsProtocoll = AppParams.GetTlsVersion();
            IHubRegistryClient sender = new HubRegistryClient(account.ApplicationCode,
                                                               ServicesAddressFactory.CreateServicesAdress(servicesEndpoints),
                                                               tlsProtocoll);
            sender.SetAuthentication(account.Token);
            return sender;
        }
    }

    internal class SenderServiceFactory
    {
        internal static IHubSenderClient Create(ServicesEndpoints servicesEndpoints, Account account)
        {
            int tlsProtocoll = AppParams.GetTlsVersion();
            IHubSenderClient sender = SenderFactory.Create(account.ApplicationCode, ServicesAddressFactory.CreateServicesAdress(servicesEndpoints), tlsProtocoll);
            // The sender gets a credential from user name and password alongside the token and
            // application code, whereas the registry client gets only the token.
            sender.SetAuthentication(new ZALVINIA.Hub.Model.Credential(account.UserName, account.Password), account.Token, account.ApplicationCode);
            return sender;
        }

        internal static IHubSenderClient Create(ServicesEndpoints servicesEndpoints, string applicationCode)
        {
            int tlsProtocoll = AppParams.GetTlsVersion();
            // SetAuthentication is not called here, so the returned sender carries only the
            // application code, address and TLS version.
            IHubSenderClient sender = SenderFactory.Create(applicationCode, ServicesAddressFactory.CreateServicesAdress(servicesEndpoints), tlsProtocoll);
            return sender;
        }
    }
}
