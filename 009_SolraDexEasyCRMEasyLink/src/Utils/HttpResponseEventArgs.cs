/*
 * Carries a snapshot of one HTTP exchange to subscribers of the static HttpUtils.Response event.
 * HttpUtils builds one after every SendAsync and before checking the status code, so subscribers
 * see throttled, redirected and failed responses as well as successful ones. All values are set
 * once in the constructor and exposed through get-only properties. The request side repeats
 * exactly what the current ExecuteRequest call received, so each 429 retry or redirect hop yields
 * its own instance carrying the address actually called on that attempt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.DataModels.Authentication;

namespace SolraDex.EasyCRM.EasyLink.Utils
{
    /// <summary>
    ///  Provides data for the <see cref="HttpUtils.Response"/> event.
    /// </summary>
    public class HttpResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestUrl">Target URL of the request</param>
        /// <param name="requestMethod">HTTP method of the request</param>
        /// <param name="requestApplicationName">Name of the calling application as specified in the request headers</param>
        /// <param name="requestOptions">Options for the client as specified in the request headers</param>
        /// <param name="requestAuthTokenContainer">Container with the authentication token of the request</param>
        /// <param name="requestPayload">Payload of the request (can be null)</param>
        /// <param name="responseStatusCode">HTTP status code of the returned response</param>
        /// <param name="responseHeaders">HTTP headers of the returned response</param>
        public HttpResponseEventArgs(Uri requestUrl, 
                                   HttpMethod requestMethod,
                                   string requestApplicationName,
                               IWebApiClientOptions requestOptions,
                             IAuthTokenContainer requestAuthTokenContainer,
                                            object requestPayload,
                                          HttpStatusCode responseStatusCode,
                             HttpResponseHeaders responseHeaders)
        {
            // Each value is stored as given, with no null checks; after a redirect the URL is the
            // Location value just followed, not the address first requested.
            RequestUrl = requestUrl;
            RequestMethod = requestMethod;
            RequestApplicationName = requestApplicationName;
            RequestOptions = requestOptions;
            // The token container and the options are the caller's own objects, stored by
            // reference, so a subscriber sees the live token value and the same options instance
            // the client uses.
            RequestAuthTokenContainer = requestAuthTokenContainer;
            // The payload is the unserialized object, or null when the request had no body; every
            // retry and redirect hop passes the same instance again.
            RequestPayload = requestPayload;
            ResponseStatusCode = responseStatusCode;
            // Only the response headers are kept, not its content, so a subscriber cannot read the
            // body; HttpUtils compares the status against values cast from integers, such as 429
            // and 308.
            ResponseHeaders = responseHeaders;
        }


        /// <summary>
        /// Target URL of the request
        /// </summary>
        public Uri RequestUrl { get; }

        /// <summary>
        /// HTTP method of the request
        /// </summary>
        public HttpMethod RequestMethod { get; }

        /// <summary>
        /// Name of the calling application as specified in the request headers
        /// </summary>
        public string RequestApplicationName { get; }

        /// <summary>
        /// Options for the client as specified in the request headers
        /// </summary>
        public IWebApiClientOptions RequestOptions { get; }

        /// <summary>
        /// Container with the authentication token of the request
        /// </summary>
        public IAuthTokenContainer RequestAuthTokenContainer { get; }

        /// <summary>
        /// Payload of the request (can be null)
        /// </summary>
        public object RequestPayload { get; }

        /// <summary>
        /// HTTP status code of the returned response
        /// </summary>
        public HttpStatusCode ResponseStatusCode { get; }

        /// <summary>
        /// HTTP headers of the returned response
        /// </summary>
        public HttpResponseHeaders ResponseHeaders { get; }
    }
}
