using System.Collections.Generic;
using QuanoTec.FE.CoreLibrary.Model;
using System.Transactions;

namespace QuanoTec.FE.CoreLibrary.Hub
{
    class HubCredentialsService
    {
        /// <summary>
        /// The company's hub credential with user and password in clear, and its stored token.
        /// </summary>
        public ZALVINIA.Hub.Model.Credential GetCredential(string companyCode)
        {
            HubCredential cred = this.FindCredential(companyCode);
            if (cred == null)
            {
                throw new System.Exception("Credenziali Hub inesistenti per l'ente con codice " + companyCode);
            }
            return new ZALVINIA.Hub.Model.Credential(Encryption.CryptoCredential.DecryptUsername(cred.Username),
                                                     Encryption.CryptoCredential.DecryptPassword(cred.Password),
                                                     cred.SecurityToken);
        }

        public string GetCompanyId(string companyCode)
        {
            return this.FindCredential(companyCode)?.CompanyId;
        }

        /// <summary>
        /// Entries are cached for the life of this instance; a company with no stored credential is
        /// not cached, so every call for it queries the database again.
        /// </summary>
        public HubCredential FindCredential(string companyCode)
        {
            HubCredential resCred = null;
            // Created lazily, so the cache exists only after the first lookup.
            if (this.credentials == null)
            {
                this.credentials = new Dictionary<string, HubCredential>();
            }

            if (this.credentials.ContainsKey(companyCode))
            {
                resCred = this.credentials[companyCode];
            }
            else
            {
                //suppress transaction when reading the credentials
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Suppress))
                {
                    using (FEDbContext db = new FEDbContext())
                    {
                        resCred = db.RetrieveHubCredential(companyCode);
                        if (resCred != null)
                        {
                            this.credentials.Add(companyCode, resCred);
                        }
                    }
                }
            }

            return resCred;
        }

        private Dictionary<string, HubCredential> credentials;

        //the Security token changes after each call to the web service to avoid replay attack
        //we need to save the updated in the local DB to be able to retrieve it at the following call

        /// <summary>
        /// Update the Security Token for the user
        /// </summary>
        /// <param name="companyCode">Company Code</param>
        /// <param name="securityToken">New Token</param>
        public void UpdateSecurityToken(string companyCode, string securityToken)
        {
            // Throws a NullReferenceException when the company has no stored credential.
            HubCredential cred = this.FindCredential(companyCode);
            // The database is written only when the token differs, which avoids a write on each
            // call when the token is unchanged.
            if (cred.SecurityToken != securityToken)
            {
                // The cached object is updated first, so the next call in this instance sees the
                // new token even if the save below fails.
                cred.SecurityToken = securityToken;
                // suppress transaction
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Suppress))
                {
                    using (FEDbContext db = new FEDbContext())
                    {
                        db.UpdateSecurityToken(cred.Username, cred.SecurityToken);
                    }
                  
                }
            }
        }
    }
}
