/*
 * Holds what every proxy needs to send an authenticated request: the shared authentication object,
 * which supplies the service root, API version, application name and current tokens, and a
 * replaceable options object. Subclasses read these through the protected members and build
 * request URIs with GetServiceUri, so all proxies made from one authentication object send the
 * same credentials.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using System;
using SolraDex.EasyCRM.EasyLink.DataModels.Authentication;
using SolraDex.EasyCRM.EasyLink.Utils;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    /// <summary>
    /// Proxy used to merge <see cref="IWebApiClientAuthentication">client authentication</see> and a <see cref="IWebApiClient">client</see> services.
    /// </summary>
    public abstract class WebApiClientAuthenticatedProxy : IWebApiClientAuthenticatedProxy
    {
        /// <summary>
        /// Shared with the client; the proxy reads it on every call and never copies its values.
        /// </summary>
        protected IWebApiClientAuthentication ClientAuthentication { get; }
        /// <summary>
        /// Each proxy starts with its own default options, so changing them affects only this
        /// proxy.
        /// </summary>
        private IWebApiClientOptions _options = new WebApiClientOptions();

        /// <summary>
        /// Creates a new proxy.
        /// </summary>
        /// <param name="clientAuthentication">The authentication info about current client.</param>
        protected WebApiClientAuthenticatedProxy(IWebApiClientAuthentication clientAuthentication)
        {
            // Rejected here so that the members below can use it without null checks.
            ClientAuthentication = clientAuthentication ?? throw new ArgumentNullException(nameof(clientAuthentication));
        }

        internal Uri GetServiceUri(string controllerName, string levelOfDetail = null, string action = null, string pk = null, string querystring = null)
        {
            // Puts the root address and version of the authentication object in front of the
            // caller's controller, action, key and query string parts.
            return WebApiUtils.GetServiceUri(ClientAuthentication.WebServiceAddress, ClientAuthentication.WebApiVersion, controllerName, levelOfDetail, action, pk, querystring);
        }

        /// <summary>
        /// Current application name.
        /// </summary>
        protected string ApplicationName => ClientAuthentication.ApplicationName;

        /// <summary>
        /// Gets authentication information.
        /// </summary>
        /// <returns>The authentication information.</returns>
        protected IAuthTokenContainer GetAuthTokenContainer()
        {
            // Asked again on every request rather than cached, so token changes take effect at
            // once.
            return ClientAuthentication.GetAuthTokenContainer();
        }

        /// <summary>
        /// Options to be used in WebClient implementation.
        /// </summary>
        public IWebApiClientOptions Options
        {
            get { return _options; }
            // Null is refused so that requests always have an options object to pass on.
            set { _options = value ?? throw new ArgumentNullException(nameof(Options), "Cannot set a null options descriptor"); }
        }
    }
}
