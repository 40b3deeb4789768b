using System;
using QuanoTec.FE.CoreLibrary.Model;
using ZALVINIA.Hub.Clients;
using System.Collections.Generic;

namespace QuanoTec.FE.CoreLibrary.Hub
{
    /// <summary>
    /// Owns the sender client and closes it in Dispose, so it belongs in a using block.
    /// </summary>
    internal class HubSubjectService : IDisposable
    {
        #region Private Members

        private HubSenderClient hubSender;
        private HubCredentialsService credentialsService;
        
        private string companyCode;
        private string applicationName;

        private bool disposed = false;

        #endregion
       
        #region Constructors

        /// <summary>
        /// Building the sender client reads the hub settings, so construction throws if none are
        /// stored.
        /// </summary>
        public HubSubjectService(string companyCode, string applicationName)
        {
            this.companyCode = companyCode;
            this.applicationName = applicationName;
            hubSender = HubServicesFactory.CreateHubSenderClient();
            credentialsService = new HubCredentialsService();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Restituisce la lista delle aziende aderenti a Hub.
        /// </summary>
        /// <param name="companiesIdentities">Lista facoltativa delle chiavi aziendali per cui restituire risultati</param>
        /// <param name="lastChangeDate">Facoltativa data riferimento oltre la quale fare ricerca</param>
        /// <param name="pageNumber">Pagina della lista da restituire</param>
        /// <param name="pageSize">Dimensione della pagina</param>
        /// <returns>Lista delle aziende indicate.</returns>
        public IEnumerable<HubCompany> GetSignedUpCompanies(IEnumerable<String> companiesIdentities, DateTime? lastChangeDate, Int32 pageNumber, Int32 pageSize)
        {
            // Each call signs in again and saves the fresh token before querying. The hub results
            // are copied into a list, so the caller gets a finished page rather than a deferred
            // sequence.
            List<HubCompany> hubCompanies = new List<HubCompany>();

            //Authentication
            Authenticate(companyCode, applicationName);
            var companies = hubSender.GetSignedUpCompanies(companiesIdentities, lastChangeDate, pageNumber, pageSize);

            foreach (var company in companies)
            {
                hubCompanies.Add(new HubCompany(company));
            }

            return hubCompanies;
        }

        /// <summary>
        /// Restituisce lista di studi tenuti da studi aderenti a Hub.
        /// </summary>
        /// <param name="companyCode">Chiave -codice fiscale- azienda richiedente.</param>
        /// <returns>Lista degli studi indicata.</returns>
        public IEnumerable<HubAccountant> GetSignedUpAccountants(string companyCode)
        {
            // The companyCode parameter hides the field. Credentials, token and company id all
            // come from the code passed here, not the one given to the constructor.
            List<HubAccountant> HubAccountants = new List<HubAccountant>();

            //Authentication
            Authenticate(companyCode, applicationName);
            var acountants = hubSender.GetSignedUpAccountants(credentialsService.GetCompanyId(companyCode));
            
            foreach(var acountant in acountants)
            {
                HubAccountants.Add(new HubAccountant(acountant));
            }

            return HubAccountants;
        }

        #endregion

        #region Private Methods

        private void Authenticate(string companyCode, string applicationName)
        {
            ZALVINIA.Hub.Model.Credential credential = credentialsService.GetCredential(companyCode);
            // The new token is written back under the same company code its credential was read
            // for.
            string securityToken = hubSender.Authenticate(credential, applicationName);
            credentialsService.UpdateSecurityToken(companyCode, securityToken);
        }

        #endregion

        /// <summary>
        /// Can be called more than once. Only the first call with disposing set closes the sender.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing && hubSender != null)
                {
                    hubSender.Close();
                    hubSender = null;
                }

                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
