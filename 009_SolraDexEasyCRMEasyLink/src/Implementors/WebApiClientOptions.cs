using System.Collections.Concurrent;
using System.Collections.Generic;
using SolraDex.EasyCRM.EasyLink.Contracts;

namespace SolraDex.EasyCRM.EasyLink.Implementors
{
    /// <summary>
    /// Options to be used for the creation of <see cref="IWebApiClient"/> instances
    /// </summary>
    public class WebApiClientOptions : IWebApiClientOptions
    {
        /// <summary>
        /// Default representation of entity zone properties
        /// </summary>
        public string CommercialZoneStyle { get; set; } = "AdaptiveExternalReference";

        /// <summary>
        /// Default representation of entity sales person properties
        /// </summary>
        public string SalesPersonsStyle { get; set; } = "AdaptiveExternalReference";

        /// <summary>
        /// Default representation of entity owner properties
        /// </summary>
        public string OwnerIdStyle { get; set; } = "AdaptiveExternalReference";

        /// <summary>
        /// Default representation of email addresses
        /// </summary>
        public string EmailStyle { get; set; } = "Csv";

        /// <summary>
        /// Default representation of phone numbers
        /// </summary>
        public string PhoneStyle { get; set; } = "Full";

        /// <summary>
        /// Default representation of privacy settings representation
        /// </summary>
        public string PrivacySettingsStyle { get; set; } = "Compact";

        /// <summary>
        /// Automatically wait and re-call when an HTTP 429 Too Many Requests response is returned by the server, to avoid throwing an exception (the HTTP error is however returned to event subscribers)
        /// </summary>
        public bool WaitAndRetryOn429 { get; set; } = true;

        /// <summary>
        /// Automatically follow HTTP-3xx status redirects apparently not handled by the client (301 HTTP Moved Permanently and 308 HTTP Permanent Redirect)
        /// </summary>
        public bool AllowAutoRedirect { get; set; } = true;

        /// <summary>
        /// Gets a collection where the client user may add custom HTTP request headers, which are included each time an HTTP request is executed.
        /// Only string-typed collections are supported at the moment, because Headers in there are appended directly into a HTTP request headers collection.
        /// </summary>
        public IDictionary<string, string> ExtraRequestHeaders { get; } = new ConcurrentDictionary<string, string>();
    }
}
