/*
 * Authenticates a company's user against the FEPA web service for the active or passive direction
 * and keeps the resulting credential for reuse. AuthenticationService gets the credential from a
 * lazily created Credentials cache, which loads it from the database once per company code. If the
 * credential is not yet authenticated, it reads the authentication type from the database, asks
 * FEPAServicesFactory for the IFEPAAuthentication matching direction and type, and runs it so that
 * a SecurityToken is written onto that same cached object. The basic implementation sends the
 * decrypted username and password, while the digest implementation first fetches a ticket and then
 * sends a SHA-1 digest; both choose a WCF endpoint configuration from any address given through
 * SetEndpointAddress before DoAuthentication.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.FEPA
{
    class AuthenticationService
    {
        #region Fields

        /// <summary>
        /// Not used for any decision here; it is only forwarded to FEPAServicesFactory when the
        /// authentication implementation is created.
        /// </summary>
        bool testMode;
        /// <summary>
        /// Credentials is built on first use, so the cache lives as long as this service instance
        /// and is shared by both directions.
        /// </summary>
        Lazy<Credentials> credentials = new Lazy<Credentials>();

        #endregion

        #region Constructor

        public AuthenticationService(bool testMode)
        {
            this.testMode = testMode;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Active direction entry point; returns the cached credential unchanged when it is already
        /// authenticated.
        /// </summary>
        public FEPACredential DoAuthenticationFEPAAttiva(string companyCode)
        {
            return DoAuthentication(FEPADirection.Active, companyCode);
        }

        public FEPACredential DoAuthenticationFEPAPassiva(string companyCode)
        {
            return DoAuthentication(FEPADirection.Passive, companyCode);
        }

        #endregion /Public methods

        #region Private methods

        /// <summary>
        /// Looks up the credential, returns it at once if already authenticated, otherwise
        /// authenticates it in place. Because the object mutated here is the one stored in the
        /// Credentials dictionary, later calls for the same company code take the early return
        /// without touching the database or the network. A company code with no stored credential
        /// ends in the exception at the bottom.
        /// </summary>
        private FEPACredential DoAuthentication(FEPADirection direction, string companyCode)
        {
            FEPACredential credential = credentials.Value.FindCredential(companyCode);
            if (credential != null)
            {
                if (credential.IsAuthenticated)
                {
                    return credential;
                }

                //1) Retrieve authentication mode
                FEPAAuthenticationType authenticationType;
                // The database context stays open for the whole web service exchange, since steps
                // 2 and 3 run inside this using block.
                using (FEDbContext context = new FEDbContext())
                {
                    authenticationType = context.RetrieveFEPAAuthenticationType();

                    //2) Create authentication
                    IFEPAAuthentication authenticationImpl = CreateAuthentication(direction, authenticationType);

                    //3) Do authentication
                    authenticationImpl.DoAuthentication(credential);

                    // Whatever the implementation did, success is judged only by IsAuthenticated;
                    // the message carries the username as stored on the credential, the value the
                    // implementations pass to DecryptUsername.
                    if (!credential.IsAuthenticated)
                    {
                        throw new Exception("Autenticazione al Servizio Web FEPA di SolraDex fallita: " +
                            "codice ente di caricamento " + companyCode + ", " +
                            "utente " + credential.Username);
                    }

                    return credential;
                }
            }
            else
            {
                throw new Exception("Mancano le credenziali di accesso al Servizio Web FEPA di SolraDex " +
                    "per l'ente di caricamento con codice " + companyCode);
            }
        }

        /// <summary>
        /// Maps the direction onto the matching factory method; a direction value other than Active
        /// or Passive leaves the result null.
        /// </summary>
        private IFEPAAuthentication CreateAuthentication(
            FEPADirection direction, FEPAAuthenticationType authMode)
        {
            IFEPAAuthentication implementation = null;

            switch (direction)
            {
                case FEPADirection.Active:
                    implementation = FEPAServicesFactory
                             .CreateAuthenticationFEPAAttiva(authMode, testMode);
                    break;

                case FEPADirection.Passive:
                    implementation = FEPAServicesFactory
                        .CreateAuthenticationFEPAPassiva(authMode, testMode);
                    break;
            }

            return implementation;
        }

        #endregion
    }

    /// <summary>
    /// Per-company cache of FEPA credentials, keyed by company code.
    /// </summary>
    class Credentials
    {
        Dictionary<string, FEPACredential> credentials;

        /// <summary>
        /// Returns the cached credential on a hit; on a miss it queries the database once and
        /// caches the result. A null companyCode makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public FEPACredential FindCredential(string companyCode)
        {
            FEPACredential credential = null;

            // The dictionary is created on the first lookup rather than in a constructor.
            if (this.credentials == null)
            {
                this.credentials = new Dictionary<string, FEPACredential>();
            }

            if (this.credentials.ContainsKey(companyCode))
            {
                credential = this.credentials[companyCode];
            }
            else
            {
                using (FEDbContext context = new FEDbContext())
                {
                    credential = context.RetrieveFEPACredential(companyCode);
                    // Only found credentials are cached, so an unknown company code queries the
                    // database again on every call and yields null.
                    if (credential != null)
                    {
                        this.credentials.Add(companyCode, credential);
                    }
                }
            }

            return credential;
        }
    }

    /// <summary>
    /// Implementazione per la modalità di autenticazione FEPA = 'B'
    /// </summary>
    class FEPABaseAuthentication : IFEPAAuthentication
    {
        FEPADirection direction;
        /// <summary>
        /// Null means the client keeps the address from its endpoint configuration, and the plain
        /// http configuration is chosen.
        /// </summary>
        EndpointAddress endpointAddress;

        public FEPABaseAuthentication(FEPADirection direction)
        {
            this.direction = direction;
        }

        /// <summary>
        /// Has effect only if called before DoAuthentication, because both the configuration name
        /// and the client address are read there.
        /// </summary>
        public void SetEndpointAddress(EndpointAddress endpointAddress)
        {
            this.endpointAddress = endpointAddress;
        }
        
        /// <summary>
        /// Metodo che effetua l'autenticazione passibile il richiamo
        /// di risorse che richiedono l'autenticazione sulle Web Method
        /// </summary>
        /// <param name="credential">Utenza di accesso ai Servizi FEPA; riceve il SecurityToken della sessione autenticata</param>
        public void DoAuthentication(FEPACredential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException("credential");
            }
            // A direction matching neither case does nothing, so no token is set and the caller's
            // IsAuthenticated check fails.
            switch (this.direction)
            {
                case FEPADirection.Active:
                    this.DoAuthenticationFEPAAttiva(credential);
                    break;

                case FEPADirection.Passive:
                    this.DoAuthenticationFEPAPassiva(credential);
                    break;
            }
        }

        /// <summary>
        /// Builds the client from the chosen configuration, overrides its address when one was set,
        /// decrypts the stored user and password, and sends them in a single BasicAuthentication
        /// call whose token is kept on the credential.
        /// </summary>
        private void DoAuthenticationFEPAAttiva(FEPACredential credential)
        {
            string configurationName = this.GetEndpointConfigurationName();

            Attiva.UserAuthentication.UserAuthenticationClient client = new Attiva.UserAuthentication.UserAuthenticationClient(configurationName);
            if (this.endpointAddress != null)
            {
                client.Endpoint.Address = this.endpointAddress;
            }

            //decodifica il codice utente
            string username = CoreLibrary.Encryption.CryptoCredential.DecryptUsername(credential.Username);
            string password = CoreLibrary.Encryption.CryptoCredential.DecryptPassword(credential.Password);

            //Data Input for the Method
            Attiva.UserAuthentication.BasicAuthenticationInputDC inputDC =
                new Attiva.UserAuthentication.BasicAuthenticationInputDC
                {
                    UserName = username,
                    Password = password
                };

            // Decryption and client construction happen outside this block, so failures there
            // reach the caller without Abort being called.
            try
            {
                //Call the Method
                Attiva.UserAuthentication.AuthenticationOutputDC result = client.BasicAuthentication(inputDC);

                //save SecurityToken
                credential.SecurityToken = result.UserIdentity.SecurityToken;

                // Close runs only after the token has been copied. An exception from
                // BasicAuthentication aborts the client instead.
                client.Close();
            }
            catch
            {
                client.Abort();
                // A bare throw rethrows the original exception with its stack after the channel
                // has been aborted.
                throw;
            }
        }

        /// <summary>
        /// Same exchange as the active variant against the passive service's generated client; the
        /// decryption simply runs before the configuration name is chosen.
        /// </summary>
        private void DoAuthenticationFEPAPassiva(FEPACredential credential)
        {
            //decodifica il codice utente
            string username = CoreLibrary.Encryption.CryptoCredential.DecryptUsername(credential.Username);
            string password = CoreLibrary.Encryption.CryptoCredential.DecryptPassword(credential.Password);
           
            string configurationName = this.GetEndpointConfigurationName();

            Passiva.UserAuthentication.UserAuthenticationClient client = new Passiva.UserAuthentication.UserAuthenticationClient(configurationName);
            if (this.endpointAddress != null)
            {
                client.Endpoint.Address = this.endpointAddress;
            }

            //Data Input for the Method
            Passiva.UserAuthentication.BasicAuthenticationInputDC inputDC =
                new Passiva.UserAuthentication.BasicAuthenticationInputDC
                {
                    UserName = username,
                    Password = password
                };

            try
            {
                //Call the Method
                Passiva.UserAuthentication.AuthenticationOutputDC result = client.BasicAuthentication(inputDC);

                //save SecurityToken
                credential.SecurityToken = result.UserIdentity.SecurityToken;

                // Reached only when the call succeeded and the token was stored; any exception
                // goes to Abort instead.
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        #region Private methods

        /// <summary>
        /// Chooses the configuration by address: no address or a test address gives
        /// "httpMTOMEndpoint_IUserAuthentication", any other address gives
        /// "httpsMTOMEndpoint_IUserAuthentication". The string.Empty initial value is always
        /// overwritten.
        /// </summary>
        private string GetEndpointConfigurationName()
        {
            string endpointConfigurationName = string.Empty;
            if (this.endpointAddress != null)
            {
                if (FEPASettings.IsTestAddress(this.endpointAddress.Uri.AbsoluteUri))
                {
                    endpointConfigurationName = "httpMTOMEndpoint_IUserAuthentication";
                }
                else
                {
                    endpointConfigurationName = "httpsMTOMEndpoint_IUserAuthentication";
                }
            }
            else
            {
                endpointConfigurationName = "httpMTOMEndpoint_IUserAuthentication";
            }
            return endpointConfigurationName;
        }

        #endregion
    }

    /// <summary>
    /// Implementazione per la modalità di autenticazione FEPA = 'D'
    /// </summary>
    class FEPADigestAuthentication : IFEPAAuthentication
    {
        /// <summary>
        /// Selects which generated client, active or passive, DoAuthentication uses.
        /// </summary>
        FEPADirection direction;
        EndpointAddress endpointAddress;

        public FEPADigestAuthentication(FEPADirection direction)
        {
            this.direction = direction;
        }

        /// <summary>
        /// As in the basic implementation, must be called before DoAuthentication to change the
        /// configuration name and address.
        /// </summary>
        public void SetEndpointAddress(EndpointAddress endpointAddress)
        {
            this.endpointAddress = endpointAddress;
        }
        /// <summary>
        /// Metodo che effetua l'autenticazione passibile il richiamo
        /// di risorse che richiedono l'autenticazione sulle Web Method
        /// </summary>
        /// <param name="credential">Utenza di accesso ai Servizi FEPA; riceve il SecurityToken della sessione autenticata</param>
        public void DoAuthentication(FEPACredential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException("credential");
            }
            // Unmatched directions fall through silently, leaving the credential without a token.
            switch (this.direction)
            {
                case FEPADirection.Active:
                    this.DoAuthenticationFEPAAttiva(credential);
                    break;

                case FEPADirection.Passive:
                    this.DoAuthenticationFEPAPassiva(credential);
                    break;
            }
        }

        /// <summary>
        /// Autenticazione punto a punto
        /// </summary>
        private void DoAuthenticationFEPAAttiva(FEPACredential credential)
        {
            // Two round trips share one client: GetTicket with only the username, then
            // DigestAuthentication with a digest built from that ticket.
            string configurationName = this.GetEndpointConfigurationName();
            Attiva.UserAuthentication.UserAuthenticationClient client = new Attiva.UserAuthentication.UserAuthenticationClient(configurationName);

            if (this.endpointAddress != null)
            {
                client.Endpoint.Address = this.endpointAddress;
            }

            //decodifica il codice utente
            string username = CoreLibrary.Encryption.CryptoCredential.DecryptUsername(credential.Username);
            string passwordDecodificata = CoreLibrary.Encryption.CryptoCredential.DecryptPassword(credential.Password);

            //Data Input for the Method
            Attiva.UserAuthentication.BaseUserIdentityInputDC inputDC =
                new Attiva.UserAuthentication.BaseUserIdentityInputDC();
            inputDC.Username = username;

            try
            {
                //Call the Method
                Attiva.UserAuthentication.TicketOutputDC ticketOutput = client.GetTicket(inputDC);

                //Create Digest
                Attiva.UserAuthentication.DigestAuthenticationInputDC inputDC2 =
                    new Attiva.UserAuthentication.DigestAuthenticationInputDC();
                // CreateDigest decrypts username and password again itself, so only the stored
                // credential and the ticket data are passed in.
                inputDC2.Digest = CreateDigest(credential, ticketOutput.ClientIPAddress, ticketOutput.Ticket);
                inputDC2.Ticket = ticketOutput.Ticket;
                inputDC2.UserName = username;

                //call the Method
                Attiva.UserAuthentication.AuthenticationOutputDC result = client.DigestAuthentication(inputDC2);

                // The token comes from the second call; if either call throws, the catch aborts
                // the client and rethrows.
                credential.SecurityToken = result.UserIdentity.SecurityToken;

                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        /// <summary>
        /// Autenticazione punto a punto
        /// </summary>
        private void DoAuthenticationFEPAPassiva(FEPACredential credential)
        {
            // Passive counterpart of the digest exchange, identical apart from the generated
            // client types.
            string configurationName = this.GetEndpointConfigurationName();
            Passiva.UserAuthentication.UserAuthenticationClient client = new Passiva.UserAuthentication.UserAuthenticationClient(configurationName);

            if (this.endpointAddress != null)
            {
                client.Endpoint.Address = this.endpointAddress;
            }

            //decodifica il codice utente
            string username = CoreLibrary.Encryption.CryptoCredential.DecryptUsername(credential.Username);
            string passwordDecodificata = CoreLibrary.Encryption.CryptoCredential.DecryptPassword(credential.Password);

            //Data Input for the Method
            Passiva.UserAuthentication.BaseUserIdentityInputDC inputDC =
                new Passiva.UserAuthentication.BaseUserIdentityInputDC();
            inputDC.Username = username;

            try
            {
                //Call the Method
                Passiva.UserAuthentication.TicketOutputDC ticketOutput = client.GetTicket(inputDC);

                //Create Digest
                Passiva.UserAuthentication.DigestAuthenticationInputDC inputDC2 =
                    new Passiva.UserAuthentication.DigestAuthenticationInputDC();
                // Ticket and username sent here must be the same ones the digest was computed
                // from, or the values will not correspond.
                inputDC2.Digest = CreateDigest(credential, ticketOutput.ClientIPAddress, ticketOutput.Ticket);
                inputDC2.Ticket = ticketOutput.Ticket;
                inputDC2.UserName = username;

                //call the Method
                Passiva.UserAuthentication.AuthenticationOutputDC result = client.DigestAuthentication(inputDC2);

                // Stored on the cached credential, so the caller's IsAuthenticated check and later
                // lookups see it.
                credential.SecurityToken = result.UserIdentity.SecurityToken;

                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        #region Private methods

        /// <summary>
        /// Same selection as in the basic implementation: no address or a test address uses the
        /// http configuration, other addresses use https.
        /// </summary>
        private string GetEndpointConfigurationName()
        {
            string endpointConfigurationName = string.Empty;
            if (this.endpointAddress != null)
            {
                if (FEPASettings.IsTestAddress(this.endpointAddress.Uri.AbsoluteUri))
                {
                    endpointConfigurationName = "httpMTOMEndpoint_IUserAuthentication";
                }
                else
                {
                    endpointConfigurationName = "httpsMTOMEndpoint_IUserAuthentication";
                }
            }
            else
            {
                endpointConfigurationName = "httpMTOMEndpoint_IUserAuthentication";
            }
            return endpointConfigurationName;
        }

        #endregion

        /// <summary>
        /// Two-stage SHA-1: first hash lowercase username plus lowercase password, then hash
        /// lowercase username, client IP, that first hash and the ticket. Example: user "Abc",
        /// password "Xy" gives a first hash of "abcxy", then the second input is "abc" + IP + the
        /// 40 hex digits + ticket. Lowercasing makes the password case-insensitive.
        /// </summary>
        internal string CreateDigest(FEPACredential credential, string clientIPAddress, string ticket)
        {
            if (credential == null)
            {
                throw new ArgumentNullException("credential");
            }
            //decodifica il codice utente
            string username = CoreLibrary.Encryption.CryptoCredential.DecryptUsername(credential.Username);
            string password = CoreLibrary.Encryption.CryptoCredential.DecryptPassword(credential.Password);

            //building Digest Structure
            string PasswordDigest =
                CalculateSHA1(username.ToLower() + password.ToLower());
            // CalculateSHA1 already returns uppercase hex, so ToUpper leaves PasswordDigest
            // unchanged.
            string Digest =
                CalculateSHA1(username.ToLower() + clientIPAddress + PasswordDigest.ToUpper() + ticket);
            
            return Digest;
        }

        /// <summary>
        /// Hashes the ISO-8859-1 bytes of the string and returns 40 uppercase hex digits, two per
        /// byte of the 20-byte SHA-1 hash. Each Latin-1 character maps to exactly one byte;
        /// characters outside that range cannot be represented by this encoding.
        /// </summary>
        static string CalculateSHA1(string s)
        {
            using (System.Security.Cryptography.SHA1Managed cryptoService = new System.Security.Cryptography.SHA1Managed())
            {
                var hash = cryptoService.ComputeHash(System.Text.Encoding.GetEncoding( "ISO-8859-1" ).GetBytes( s ));
                // Capacity of hash.Length * 2 (40) fits the hex string exactly, since "X2" writes
                // two digits per byte, including a leading zero.
                StringBuilder result = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    result.Append(b.ToString("X2"));
                return result.ToString();
            }
        }
    }
}
