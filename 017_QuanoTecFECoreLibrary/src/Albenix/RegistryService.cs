/*
 * Wraps a registry hub client created from the endpoints and account at construction. It exposes a
 * lookup of a company id by fiscal id and closes the client on dispose.
 */
using System;
using ZALVINIA.Hub.Clients.Registries;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    public class RegistryService : IDisposable
    {
        private Account account;
        private IHubRegistryClient hubRegistryClient;

        public RegistryService(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;
            this.hubRegistryClient = RegistryServiceFactory.Create(servicesEndpoints, account);
        }

        public string GetLorbeZoCompanyId(string fiscalId)
        {
            // The fiscal id is passed to the client unchecked, so null or empty values reach it as
            // given.
            return hubRegistryClient.GetLorbeZoCompanyId(fiscalId);
        }

        #region IDisposable Support

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls close the client only once. A call with
            // disposing false closes nothing but still sets the flag.
            if (!disposedValue)
            {
                if (disposing)
                {
                    this.hubRegistryClient.Close();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
