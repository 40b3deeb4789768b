/*
 * Contracts of the CRM web-API client: the client with its identity and per-controller proxies,
 * the authentication view the proxies read, the factory that opens clients, and the options
 * turned into request headers. WebApiClient, WebApiClientFactory and WebApiClientOptions
 * implement them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using SolraDex.EasyCRM.EasyLink.DataModels.Authentication;

namespace SolraDex.EasyCRM.EasyLink.Contracts
{
    /// <summary>
    /// Callers reach each CRM controller through these proxy properties; the identity members above
    /// describe the connection those proxies work under.
    /// </summary>
    public interface IWebApiClient
    {
        Uri WebServiceAddress { get; }
        string ApplicationName { get; }
        string WebApiVersion { get; }
        string Username { get; }
        string AuthToken { get; }
        string RefreshToken { get; }

        /// <summary>
        /// Seven anagraphic lookup proxies follow, each adding FindIdsByDescription to the shared
        /// record operations.
        /// </summary>
        IWebApiClientAnagraphicCompanyTypesProxy AnagraphicCompanyTypes { get; }
        IWebApiClientAnagraphicIndustriesProxy AnagraphicIndustries { get; }
        IWebApiClientAnagraphicInterestsProxy AnagraphicInterests { get; }
        IWebApiClientAnagraphicPrioritiesProxy AnagraphicPriorities { get; }
        IWebApiClientAnagraphicRatingsProxy AnagraphicRatings { get; }
        IWebApiClientAnagraphicSourcesProxy AnagraphicSources { get; }
        IWebApiClientAnagraphicStatusesProxy AnagraphicStatuses { get; }
        IWebApiClientBusinessRolesProxy BusinessRoles { get; }
        IWebApiClientCompaniesProxy Companies { get; }
        IWebApiClientFreeFieldsDefinitionsProxy FreeFieldsDefinitions { get; }
        IWebApiClientLeadsProxy Leads { get; }
        IWebApiClientListsProxy Lists { get; }
        IWebApiClientPrivacyTypesProxy PrivacyTypes { get; }
        IWebApiClientUsersProxy Users { get; }
        IWebApiClientTagsProxy Tags { get; }
        IWebApiClientZoneProxy Zones { get; }
        IWebApiClientContactCategoriesProxy ContactCategories { get; }
        IWebApiClientContactsProxy Contacts { get; }
    }

    /// <summary>
    /// Proxies receive this view in their constructor; the companies and contacts proxies hand it
    /// to their base class and then, on each search, ask for a fresh auth token container rather
    /// than keeping a token of their own.
    /// </summary>
    public interface IWebApiClientAuthentication
    {
        Uri WebServiceAddress { get; }
        string WebApiVersion { get; }
        string ApplicationName { get; }
        /// <summary>
        /// The returned container pairs the token with its AuthTokenMode, either Bearer or ApiKey,
        /// so a token's kind travels with it.
        /// </summary>
        IAuthTokenContainer GetAuthTokenContainer();
    }

    public interface IWebApiClientFactory
    {
        /// <summary>
        /// Only the credentials login is async-only; token and API-key connections each have a
        /// synchronous overload plus an async overload that takes an extra checkKey flag.
        /// </summary>
        Task<IWebApiClient> ConnectByCredentials(Uri webServiceAddress, string applicationName, string webApiVersion, string username, string password);
        IWebApiClient ConnectByTokens(Uri webServiceAddress, string applicationName, string webApiVersion, string authToken, string refreshToken);
        Task<IWebApiClient> ConnectByTokens(Uri webServiceAddress, string applicationName, string webApiVersion, string authToken, string refreshToken, bool checkKey);
        IWebApiClient ConnectByApiKey(Uri webServiceAddress, string applicationName, string webApiVersion, string apiKey);
        Task<IWebApiClient> ConnectByApiKey(Uri webServiceAddress, string applicationName, string webApiVersion, string apiKey, bool checkKey);
    }

    public interface IWebApiClientOptions
    {
        string CommercialZoneStyle { get; set; }
        string SalesPersonsStyle { get; set; }
        string OwnerIdStyle { get; set; }
        string EmailStyle { get; set; }
        string PhoneStyle { get; set; }
        string PrivacySettingsStyle { get; set; }
        bool WaitAndRetryOn429 { get; set; }
        /// <summary>
        /// AllowAutoRedirect is read-only through this contract, unlike the six style strings and
        /// WaitAndRetryOn429, which callers may set.
        /// </summary>
        bool AllowAutoRedirect { get; }
        /// <summary>
        /// Getter-only, so callers add or change entries in the returned dictionary instead of
        /// replacing it.
        /// </summary>
        IDictionary<string, string> ExtraRequestHeaders { get; }
    }
}

namespace SolraDex.EasyCRM.EasyLink.Contracts.BusinessObjects
{
    /// <summary>
    /// A business object endpoint, named by its controller (every business-object proxy is one).
    /// </summary>
    public interface IBusinessObjectController
    {
        /// <summary>
        /// This name is the route segment; for example, the companies proxy returns "Companies" and
        /// passes it to GetServiceUri together with the SearchIds action.
        /// </summary>
        string Controller { get; }
    }
}
