/*
 * Opens authenticated clients for the CRM web service in one of three ways: posting a username and
 * password to the login endpoint and keeping the access and refresh tokens it returns, wrapping
 * tokens the caller already holds, or wrapping an API key. The credentials route checks every
 * argument before any network call, then builds the login address from the service root and API
 * version. The token and key routes build the client at once and, when asked, make one call for
 * the current user so that a bad token or key shows up at connect time rather than on first use.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using SolraDex.EasyCRM.EasyLink.DataModels.Authentication;
using SolraDex.EasyCRM.EasyLink.Utils;

namespace SolraDex.EasyCRM.EasyLink.Implementors
{
    /// <summary>
    /// Web Api Client Factory
    /// </summary>
    internal class WebApiClientFactory : IWebApiClientFactory
    {
        public async Task<IWebApiClient> ConnectByCredentials(Uri webServiceAddress, string applicationName, string webApiVersion, string username, string password)
        {
            // Arguments are checked in this order, so when several are invalid the exception names
            // the first one in this sequence.
            if (string.IsNullOrWhiteSpace(applicationName))
               throw new ArgumentException("applicationName cannot be null or whitespace.", nameof(applicationName));
            if (webServiceAddress == null)
               throw new ArgumentNullException(nameof(webServiceAddress), "webServiceAddress must not be null");
            if (!webServiceAddress.IsAbsoluteUri)
               throw new ArgumentException("webServiceAddress must be an absolute URI", nameof(webServiceAddress));
            if (string.IsNullOrWhiteSpace(username))
               throw new ArgumentException("username cannot be null or whitespace.", nameof(username));
            if (string.IsNullOrWhiteSpace(password))
               throw new ArgumentException("password cannot be null or whitespace.", nameof(password));
            if (string.IsNullOrWhiteSpace(webApiVersion))
               throw new ArgumentException("webApiVersion cannot be null or whitespace.", nameof(webApiVersion));

            // Built by relative URI resolution, so the trailing slash on the root matters: a root
            // path of /crm/ with version v2 gives /crm/api/v2/Auth/Login, while /crm without the
            // slash loses that segment and gives /api/v2/Auth/Login.
            var serviceLocation = new Uri(webServiceAddress, $"api/{webApiVersion}/Auth/Login");

            // No token container is passed because none exists before login; default options are
            // used and the credentials go in the request body.
            var result = await HttpUtils.ExecuteRequest<LoginResult>(serviceLocation, HttpMethod.Post, applicationName, new WebApiClientOptions(), null, new CredentialsRequest { Username = username, Password = password });

            return new WebApiClient(webServiceAddress, applicationName, webApiVersion, username, result.AccessToken, result.RefreshToken);
        }

        public IWebApiClient ConnectByTokens(Uri webServiceAddress, string applicationName, string webApiVersion, string authToken, string refreshToken)
        {
            // The username is not known on this route, so null is stored in its place.
            return new WebApiClient(webServiceAddress, applicationName, webApiVersion, null, authToken, refreshToken);
        }

        public async Task<IWebApiClient> ConnectByTokens(Uri webServiceAddress, string applicationName, string webApiVersion, string authToken, string refreshToken, bool checkKey)
        {
            var client = ConnectByTokens(webServiceAddress, applicationName, webApiVersion, authToken, refreshToken);
            if (checkKey)
            {
                // The returned user is discarded; the call only exercises the tokens, and any
                // exception it raises reaches the caller before a client is returned.
                await client.Users.GetMe();
            }
            return client;
        }

        public IWebApiClient ConnectByApiKey(Uri webServiceAddress, string applicationName, string webApiVersion, string apiKey)
        {
            return new WebApiClient(webServiceAddress, applicationName, webApiVersion, null, apiKey);
        }

        public async Task<IWebApiClient> ConnectByApiKey(Uri webServiceAddress, string applicationName, string webApiVersion, string apiKey, bool checkKey)
        {
            var client = ConnectByApiKey(webServiceAddress, applicationName, webApiVersion, apiKey);
            if (checkKey)
            {
                // Same check as the token route: the result is ignored and only a failure matters.
                await client.Users.GetMe();
            }
            return client;
        }
    }
}
