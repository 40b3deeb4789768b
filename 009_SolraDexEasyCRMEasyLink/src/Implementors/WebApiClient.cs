/*
 * Holds the identity and endpoint settings of one CRM client and creates the typed proxies that
 * share them. One constructor sets up bearer-token access with an optional refresh token, the
 * other sets up API-key access; both check the same arguments, store them in get-only properties
 * and then build every proxy with a reference to this instance. Nothing changes after
 * construction, so GetAuthTokenContainer always pairs the same token with the same mode, and
 * HttpUtils.SetHeaders turns that pair into either an Authorization header or a custom key header.
 */
using System;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using SolraDex.EasyCRM.EasyLink.DataModels.Authentication;
using SolraDex.EasyCRM.EasyLink.Implementors.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors
{
    /// <summary>
    /// Represents an instance of a CRM WebApi client, capable of consuming "Authentication" and "Authenticated" API endpoints,
    /// with sequential authentication of Authentication (using <see cref="Username"/> and <see cref="AuthToken"/>) and Authenticated (using <see cref="AuthToken"/>)
    /// </summary>
    internal sealed class WebApiClient : IWebApiClient, IWebApiClientAuthentication
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiClient"/> class, by setting up the required endpoints in this instance.
        /// </summary>
        /// <param name="webServiceAddress">The base address of the web service to consume</param>
        /// <param name="applicationName">The name of the application calling the Authentication Service</param>
        /// <param name="webApiVersion">The version number of the WebApi of CRM endpoints this client must adhere to (e.g. "v10", refer to the main documentation of the product for more details)</param>
        /// <param name="username">The username of the operator that is impersonated by operations on the CRM</param>
        /// <param name="authToken">The Authentication Token of the impersonated operator</param>
        /// <param name="refreshToken">The Refresh Authentication Token of the impersonated operator</param>
        public WebApiClient(Uri webServiceAddress, 
                            string applicationName,
                            string webApiVersion,
                            string username,
                            string authToken,
                            string refreshToken)
        {
            // Checks run in this order, so when several arguments are bad the first one listed is
            // reported; the username is never checked and may be null or blank.
            if (string.IsNullOrWhiteSpace(applicationName))
            {
                throw new ArgumentException($"{nameof(applicationName)} cannot be null or whitespace.", nameof(applicationName));
            }
            // A blank token is refused here, so containers from this client always carry a token
            // and SetHeaders always writes the authentication header.
            if (string.IsNullOrWhiteSpace(authToken))
            {
                throw new ArgumentException($"{nameof(authToken)} cannot be null or whitespace.", nameof(authToken));
            }
            if (webServiceAddress == null)
            {
                throw new ArgumentNullException(nameof(webServiceAddress), $"{nameof(webServiceAddress)} must not be null");
            }
            // A relative address is refused because every endpoint address is resolved against
            // this base, and GetServiceUri also requires it to be absolute.
            if (!webServiceAddress.IsAbsoluteUri)
            {
                throw new ArgumentException($"{nameof(webServiceAddress)} must be an absolute URI", nameof(webServiceAddress));
            }
            // The version is not parsed; it becomes the segment after api in every service
            // address.
            if (string.IsNullOrWhiteSpace(webApiVersion))
            {
                throw new ArgumentException($"{nameof(webApiVersion)} cannot be null or whitespace.", nameof(webApiVersion));
            }
            // Values are assigned only after every check has passed, and are stored as given, with
            // no trimming.
            WebServiceAddress = webServiceAddress;
            ApplicationName = applicationName;
            WebApiVersion = webApiVersion;
            Username = username;
            AuthToken = authToken;
            // The refresh token is stored without a check and may be null or blank.
            RefreshToken = refreshToken;

            // NOTE: this is the most common way to define and use custom AuthToken values within CRM WebApi calls
            AuthTokenMode = AuthTokenMode.Bearer;

            // Proxies are created last so that every property, including the token mode set just
            // above, already holds its value when each proxy receives this instance.
            InitializeProxies();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiClient"/> class, by setting up the required endpoints in this instance.
        /// </summary>
        /// <param name="webServiceAddress">The base address of the web service to consume</param>
        /// <param name="applicationName">The name of the application calling the Authentication Service</param>
        /// <param name="webApiVersion">The version number of the WebApi of CRM endpoints this client must adhere to (e.g. "v10", refer to the main documentation of the product for more details)</param>
        /// <param name="username">The username of the operator that is impersonated by operations on the CRM (used as custom header info)</param>
        /// <param name="apiKey">The Api Key of the impersonated operator (is set to the Authorization Header)</param>
        public WebApiClient(Uri webServiceAddress, 
                            string applicationName,
                            string webApiVersion,
                            string username,
                            string apiKey)
        {
            // The API-key constructor runs the same checks in the same order, with the key taking
            // the place of the token.
            if (string.IsNullOrWhiteSpace(applicationName))
            {
                throw new ArgumentException($"{nameof(applicationName)} cannot be null or whitespace.", nameof(applicationName));
            }
            if (string.IsNullOrWhiteSpace(apiKey))
            {
                throw new ArgumentException($"{nameof(apiKey)} cannot be null or whitespace.", nameof(apiKey));
            }
            if (webServiceAddress == null)
            {
                throw new ArgumentNullException(nameof(webServiceAddress), $"{nameof(webServiceAddress)} must not be null");
            }
            if (!webServiceAddress.IsAbsoluteUri)
            {
                throw new ArgumentException($"{nameof(webServiceAddress)} must be an absolute URI", nameof(webServiceAddress));
            }
            if (string.IsNullOrWhiteSpace(webApiVersion))
            {
                throw new ArgumentException($"{nameof(webApiVersion)} cannot be null or whitespace.", nameof(webApiVersion));
            }
            WebServiceAddress = webServiceAddress;
            ApplicationName = applicationName;
            WebApiVersion = webApiVersion;
            Username = username;
            // The key is stored in AuthToken, so key and token share one property and
            // AuthTokenMode alone decides which header SetHeaders writes.
            AuthToken = apiKey;
            RefreshToken = null; // ApiKeys don't support originating a token refresh procedure 
            // For more details, @see http://www.asp.net/web-api/overview/security/individual-accounts-in-web-api
            
            AuthTokenMode = AuthTokenMode.ApiKey;

            // As in the token constructor, the proxies are built only after the ApiKey mode has
            // been set.
            InitializeProxies();
        }

        /// <summary>
        /// Initializes the internal instances of the proxies
        /// </summary>
        private void InitializeProxies()
        {
            // Each proxy receives this client itself rather than copies of its values; this method
            // runs only from the constructors, so each of the eighteen proxies is created once per
            // client.
            AnagraphicCompanyTypes = new WebApiClientAnagraphicCompanyTypesProxy(this);
            AnagraphicIndustries = new WebApiClientAnagraphicIndustriesProxy(this);
            AnagraphicInterests = new WebApiClientAnagraphicInterestsProxy(this);
            AnagraphicPriorities = new WebApiClientAnagraphicPrioritiesProxy(this);
            AnagraphicRatings = new WebApiClientAnagraphicRatingsProxy(this);
            AnagraphicSources = new WebApiClientAnagraphicSourcesProxy(this);
            AnagraphicStatuses = new WebApiClientAnagraphicStatusesProxy(this);
            BusinessRoles = new WebApiClientBusinessRolesProxy(this);
            Companies = new WebApiClientCompaniesProxy(this);
            FreeFieldsDefinitions = new WebApiClientFreeFieldsDefinitionsProxy(this);
            Leads = new WebApiClientLeadsProxy(this);
            Lists = new WebApiClientListsProxy(this);
            PrivacyTypes = new WebApiClientPrivacyTypesProxy(this);
            Users = new WebApiClientUsersProxy(this);
            Tags = new WebApiClientTagsProxy(this);
            Zones = new WebApiClientZoneProxy(this);
            ContactCategories = new WebApiClientContactCategoriesProxy(this);
            // After this last assignment every proxy property is non-null, and the private setters
            // keep callers from replacing them.
            Contacts = new WebApiClientContactsProxy(this);
        }

        /// <summary>
        /// Gets the base address of the web service this client must consume
        /// </summary>
        public Uri WebServiceAddress { get; }

        /// <summary>
        /// The name of the application calling the Authentication Service
        /// </summary>
        public string ApplicationName { get; }

        /// <summary>
        /// The version number of the WebApi of CRM endpoints this client must adhere to
        /// </summary>
        public string WebApiVersion { get; }

        /// <summary>
        /// Gets the username of the authenticated operator
        /// </summary>
        public string Username { get; }

        /// <summary>
        /// Gets the authentication token of the authenticated operator
        /// </summary>
        public string AuthToken { get; }

        /// <summary>
        /// Gets the refresh token of the authenticated operator
        /// </summary>
        public string RefreshToken { get; }

        /// <summary>
        /// Gets the authentication token mode initialized for this instance
        /// </summary>
        public AuthTokenMode AuthTokenMode { get; }

        /// <summary>
        /// Gets the <see cref="IAuthTokenContainer"/> instance with the current mode and value of the <see cref="AuthTokenMode"/> property 
        /// </summary>
        /// <returns></returns>
        public IAuthTokenContainer GetAuthTokenContainer() => new AuthTokenContainer(AuthToken, AuthTokenMode);

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicCompanyTypes" endpoints
        /// </summary>
        public IWebApiClientAnagraphicCompanyTypesProxy AnagraphicCompanyTypes { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicIndustries" endpoints
        /// </summary>
        public IWebApiClientAnagraphicIndustriesProxy AnagraphicIndustries { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicInterests" endpoints
        /// </summary>
        public IWebApiClientAnagraphicInterestsProxy AnagraphicInterests { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicPriorities" endpoints
        /// </summary>
        public IWebApiClientAnagraphicPrioritiesProxy AnagraphicPriorities { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicRatings" endpoints
        /// </summary>
        public IWebApiClientAnagraphicRatingsProxy AnagraphicRatings { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicSources" endpoints
        /// </summary>
        public IWebApiClientAnagraphicSourcesProxy AnagraphicSources { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "AnagraphicStatuses" endpoints
        /// </summary>
        public IWebApiClientAnagraphicStatusesProxy AnagraphicStatuses { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "BusinessRoles" endpoints
        /// </summary>
        public IWebApiClientBusinessRolesProxy BusinessRoles { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Companies" endpoints
        /// </summary>
        public IWebApiClientCompaniesProxy Companies { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "FreeFieldsDefinitions" endpoints
        /// </summary>
        public IWebApiClientFreeFieldsDefinitionsProxy FreeFieldsDefinitions { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Leads" endpoints
        /// </summary>
        public IWebApiClientLeadsProxy Leads { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Lists" endpoints
        /// </summary>
        public IWebApiClientListsProxy Lists { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "PrivacyTypes" endpoints
        /// </summary>
        public IWebApiClientPrivacyTypesProxy PrivacyTypes { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Users" endpoints
        /// </summary>
        public IWebApiClientUsersProxy Users { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Tags" endpoints
        /// </summary>
        public IWebApiClientTagsProxy Tags { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Zones" endpoints
        /// </summary>
        public IWebApiClientZoneProxy Zones { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "ContactCategories" endpoints
        /// </summary>
        public IWebApiClientContactCategoriesProxy ContactCategories { get; private set; }

        /// <summary>
        /// Gets the instance of the proxy used to consume the "Contacts" endpoints
        /// </summary>
        public IWebApiClientContactsProxy Contacts { get; private set; }
    }
}
