/*
 * Sends every request of the client. Each attempt gets a fresh HttpClient from a replaceable
 * handler factory with automatic redirects forced off, then SetHeaders fills its default headers
 * and a non-null payload is serialized to UTF-8 JSON. After each SendAsync the static Response
 * event is raised whatever the status; a 429 may then sleep and retry, and a 301 or 308 may be
 * followed by calling ExecuteRequest again, while any other failure becomes an HttpException. The
 * generic overload also turns a successful body into a string, JObject, JArray or deserialized
 * type. The handler factory and the event are static, so every client in the process shares them.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using SolraDex.EasyCRM.EasyLink.DataModels.Authentication;

namespace SolraDex.EasyCRM.EasyLink.Utils
{
    /// <summary>
    /// HTTP utility methods
    /// </summary>
    public static class HttpUtils
    {
        /// <summary>
        /// Reference to logger for all instances of this class
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(HttpUtils));

        /// <summary>
        /// Gets the current machine IPv4 address
        /// </summary>
        /// <param name="type">Network interface type</param>
        /// <returns></returns>
        public static string GetLocalIpv4(NetworkInterfaceType? type = null)
        {
            // Interfaces are scanned in the order the operating system reports them and the first
            // match wins, so on a machine with several adapters the result depends on that order.
            foreach (var item in NetworkInterface.GetAllNetworkInterfaces())
            {
                // A null type accepts every kind of interface; otherwise only interfaces of
                // exactly the requested kind are considered.
                if (type != null)
                {
                    if (item.NetworkInterfaceType != type)
                    {
                        continue;
                    }
                }
                if (item.OperationalStatus == OperationalStatus.Up)
                {
                    var ipProps = item.GetIPProperties();
                    // Only interfaces with at least one gateway address qualify, which passes over
                    // those with no gateway, such as loopback.
                    if (ipProps.GatewayAddresses.FirstOrDefault() != null)
                    {
                        foreach (var ip in ipProps.UnicastAddresses)
                        {
                            // Only IPv4 addresses are returned; an interface with only IPv6
                            // addresses is skipped and the scan moves on to the next interface.
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                return ip.Address.ToString();
                            }
                        }
                    }
                }
            }
            // Reached when no interface is up, has a gateway and carries an IPv4 address, or when
            // none has the requested type; the loopback text is returned rather than null.
            return "127.0.0.1";
        }

        /// <summary>
        /// Gets or sets the handler for HTTP requests.
        /// <para>
        /// It is recommended to use this factory to provide a custom implementation for the HTTP client, e.g. to enable:
        /// -connection pooling, 
        /// -caching of responses, 
        /// -logging of all traffic (e.g. with Fiddler), 
        /// -other settings for the underlying TCP-IP communication, 
        /// -etc 
        /// and so improve the performance of the application.
        /// </para>
        /// <para>Note That the httpClientHandlerFactory MUST provide a handler which does NOT capture the session cookie, so that the authentication workflow has not side effects.</para>
        /// <para>WARNING: You should also turn off automatic checking (the default) and implement manual checking of the HTTP response for 302 Found codes
        /// if automatic redirection is set to true. At the time of writing, no implementation is provided for automatic checking, with the
        /// expectation that the caller of the HTTP client or WebAPI client will be responsible for detecting the possibility of session
        /// expiry and calling the Authenticate(...) method on the client.
        /// https://blogs.msdn.microsoft.com/webdev/2017/03/31/new-features-in-httpclient-in-net-framework-4-6-1/
        /// </para>
        /// </summary>
        public static Func<HttpClientHandler> HttpClientHandlerFactory
        {
            get => _httpClientHandlerFactory;
            // Null is rejected at assignment so GetNewHttpClient can call the factory without a
            // check; a new factory applies only to clients created after it is set.
            set => _httpClientHandlerFactory = value ?? throw new InvalidOperationException("The HTTP client factory MUST be not null");
        }

        /// <summary>
        /// Privately holds a reference to the factory of native HTTP client handlers
        /// </summary>
        private static Func<HttpClientHandler> _httpClientHandlerFactory = () => { return new HttpClientHandler(); };

        /// <summary>
        /// Returns a new <see cref="HttpClient"/> instance, by reusing the <see cref="HttpClientHandlerFactory"/>
        /// to obtain a customized handler, to configure custom network alterations of HTTP invocations.
        /// </summary>
        /// <returns></returns>
        public static HttpClient GetNewHttpClient()
        {
            // Every client used is obtained here, by applying the provided HttpClientHandler
            var handler = HttpClientHandlerFactory();

            // To properly handle HTTP 3xx responses (e.g. HTTP 302), EasyLink internals set the "AllowAutoRedirect" property to false.
            // Maintaining the "AllowAutoRedirect" property to true may result in an erroneous behaviour of third party applications and libraries.
            // In fact, .NET Framework internal behaviour executes automatic redirections in this way:
            // -GET => the automatic redirect will be executed with the same HTTP verb,               so it will work well (e.g. GET will be GET)
            // *GET => ALL the automatic redirects will be executed with the same HTTP verb,          so it will work well (e.g. all GETs will be GETs)
            // -POST HTTP 302 => the automatic redirect will be executed with a GET HTTP verb,        so it will break (e.g. POST will be GET, while it MUST be POST)
            // *POST HTTP 302 => ALL the automatic redirects will be executed with a GET HTTP verb,   so it will break (e.g. every POST will be a GET, while it MUST be a POST)
            // (the same applies for the DELETE method)
            // Modifying the .NET internal behaviour to support HTTP 302 at least for POST and DELETE HTTP requests is a task that can be a USELESS waste of time and resources beyond the scope of EasyLink.

            handler.AllowAutoRedirect = false;
            if (handler.AllowAutoRedirect)
            {
                throw new InvalidOperationException($"The {nameof(HttpClientHandler)} MUST NOT allow auto redirect (property '{nameof(HttpClientHandler.AllowAutoRedirect)}'). \r\n" +
                                                    $"This is due to the fact that an automatic HTTP redirection is not correctly handled for POST and DELETE methods (the redirection would be executed as a GET, which would break the flow execution).\r\n" +
                                                    $"If the auto-redirect behaviour is needed, let the internal logics of EasyLink handle redirections:\r\n" +
                                                    $"1- Set '{nameof(HttpClientHandler)}.{nameof(HttpClientHandler.AllowAutoRedirect)} = false'\r\n" +
                                                    $"2- Do not change the default value (true) of '{nameof(IWebApiClientAuthenticatedProxy)}.{nameof(IWebApiClientAuthenticatedProxy.Options)}.{nameof(IWebApiClientOptions.AllowAutoRedirect)}'");
            }

            // An HttpClient built with this constructor owns the handler and disposes it together
            // with the client, and ExecuteRequest disposes its client when the request ends, so
            // the factory must return a new handler on every call rather than a shared one.
            return new HttpClient(handler);
        }

        /// <summary>
        /// Converts the object into a JSON <see cref="StringContent"/>
        /// </summary>
        /// <param name="obj">The object to be serialized and inserted in the returned <see cref="HttpContent"/></param>
        /// <returns></returns>
        public static StringContent ToJsonContent(this object obj)
        {
            // A null payload throws here; ExecuteRequest calls this only for a non-null payload,
            // and requests without a body get no Content at all.
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            // The body is serialized with Newtonsoft's default settings and sent with content type
            // application/json and a UTF-8 charset.
            return new StringContent(obj.ToJson(), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Occurs when a HTTP response is returned by the server
        /// </summary>
        public static event EventHandler<HttpResponseEventArgs> Response;

        /// <summary>
        /// Raises the <see cref="Response"/> event
        /// </summary>
        /// <param name="args">The arguments for the event</param>
        private static void OnResponse(HttpResponseEventArgs args)
        {
            try
            {
                // The sender is null because the event is static; handlers run synchronously on
                // the thread doing the request, so a slow handler delays the retry, the redirect
                // or the result.
                Response?.Invoke(null, args);
            }
            catch (Exception ex)
            {
                // An exception from a subscriber is logged and swallowed so it never replaces the
                // HTTP outcome; because a multicast invocation stops at the first handler that
                // throws, the handlers after it are not called for that response.
                _log.Error(nameof(OnResponse), ex);
            }

            return;
        }

        /// <summary>
        /// Executes a HTTP <see cref="HttpRequestMessage"/> with the provided parameters, and the current <see cref="SynchronizationContext.Current"/>
        /// </summary>
        /// <param name="url">Target URL to call</param>
        /// <param name="method">The HTTP method used to execute the request</param>
        /// <param name="applicationName">Caller application name (added to the headers)</param>
        /// <param name="options">Options of the client (added to the headers)</param>
        /// <param name="authTokenContainer">Container of the Authentication token (added to the headers)</param>
        /// <param name="payload">Payload to be serialized into <see cref="HttpRequestMessage.Content"/>. Must be null for HTTP methods which prevent the payload as an HTTP body</param>
        /// <returns>A <see cref="Task"/> which can be awaited for the completion of the request</returns>
        public static async Task ExecuteRequest(this Uri url,
                                                HttpMethod method,
                                                string applicationName,
                                                IWebApiClientOptions options,
                                                IAuthTokenContainer authTokenContainer,
                                                object payload = null)
        {
            // A null URL throws before any client is created; this overload returns nothing, so on
            // success the response body is never read.
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url));
            }

            // Every call, including each retry and each redirect hop, builds and disposes its own
            // client and handler, so no connection or cookie state is kept between attempts; no
            // timeout is set here, so the HttpClient default applies.
            using (var httpClient = GetNewHttpClient())
            {
                // Inserts in this request all the required HTTP request headers
                SetHeaders(httpClient.DefaultRequestHeaders, applicationName, options, authTokenContainer);

                // Creates the request message
                var requestMessage = new HttpRequestMessage(method, url);

                // If a payload has been provided, insert it into the Content property of the request message (as a JSON StringContent)
                if (payload != null)
                {
                    // Content is set only for a non-null payload, so a method such as GET sends no
                    // body when the payload is left null.
                    requestMessage.Content = payload.ToJsonContent();
                }

                // Executes the HTTP request and fetches the response
                var response = await httpClient.SendAsync(requestMessage);

                // Raises the HTTP response event
                OnResponse(
                        new HttpResponseEventArgs(url, method, applicationName, options, authTokenContainer, payload, 
                        response.StatusCode, response.Headers));

                // A 2xx status skips this whole block and leaves the method without reading the
                // body.
                if (!response.IsSuccessStatusCode)
                {
                    // If HTTP 429 Too Many Requests
                    if (response.StatusCode == (HttpStatusCode)429 && options.WaitAndRetryOn429)
                    {
                        // The wait blocks the current thread, then the same request is sent again
                        // by a recursive call with the same method, options, token container and
                        // payload; no retry count is kept, so this repeats for as long as the
                        // server answers 429, and with WaitAndRetryOn429 off a 429 falls through
                        // to the HttpException.
                        WaitAfter429(response);
                        await ExecuteRequest(url, method, applicationName, options, authTokenContainer, payload);
                        return;
                    }

                    // If HTTP 3xx Redirect or Permanent Redirect
                    if (response.StatusCode == HttpStatusCode.MovedPermanently ||  // (301)
                        response.StatusCode == (HttpStatusCode)308)                // (308)
                    {
                        // If the response was containing the 301 or 308 error, and the caller defined the option to follow the redirect...
                        if (options.AllowAutoRedirect)
                        {
                            // Only 301 and 308 are followed, and the recursive call keeps the
                            // method and the payload; a 302 or 307 fails this test and, with the
                            // handler's own redirects off, ends in the HttpException below, as
                            // does a 301 or 308 when AllowAutoRedirect is false.
                            if (response.Headers.Location == null)
                            {
                                throw new InvalidOperationException($"The server responded with a '{response.StatusCode}' (HTTP {(int)response.StatusCode}) status code when invoking '{url}', but the returned location is empty, and the client cannot proceed with a redirection.");
                            }
                            // Uri equality with the address just called refuses only a redirect
                            // that points straight back to it; any other Location is followed by a
                            // new call.
                            var location = response.Headers.Location.IsAbsoluteUri ? response.Headers.Location : new Uri(url, response.Headers.Location);
                            if (location == url)
                            {
                                throw new InvalidOperationException($"The server responded with a '{response.StatusCode}' (HTTP {(int)response.StatusCode}) status code when invoking '{url}', but the returned location is identical to the current location. This would cause an infinite redirection loop, and so the client refused to proceed.");
                            }

                            // Updates the url with the one in the response headers
                            url = location;

                            // Recall this request handler with the new url
                            await ExecuteRequest(url, method, applicationName, options, authTokenContainer, payload);
                            // Returning here makes the outcome of the last hop the outcome of this
                            // call; the HttpException below is reached only when neither a retry
                            // nor a redirect applied.
                            return;
                        }
                    }

                    // On failure the body is read so it can be added to the exception message; a
                    // non-blank body is placed on its own line after the status code and reason
                    // phrase.
                    var responseBody = (string)null;
                    try
                    {
                        responseBody = await response.Content.ReadAsStringAsync();
                        if (!string.IsNullOrWhiteSpace(responseBody))
                        {
                            responseBody = "\r\n" + responseBody;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure while reading the body is written to the console and otherwise
                        // ignored, so the status-based exception is still thrown, with whatever
                        // body text was read or with none.
                        Console.WriteLine(e.ToString());
                    }

                    // On Error Throw the Specific Exception
                    throw new HttpException((int)response.StatusCode, $"HTTP {(int)response.StatusCode}: {response.ReasonPhrase}." + responseBody);
                }
            }

            return;
        }

        /// <summary>
        /// Executes a HTTP <see cref="HttpRequestMessage"/> with the provided parameters, and the current <see cref="SynchronizationContext.Current"/>, and returns the response as a specified Type
        /// </summary>
        /// <typeparam name="TResult">Return Type</typeparam>
        /// <param name="url">Target URL to call</param>
        /// <param name="method">The HTTP method used to execute the request</param>
        /// <param name="applicationName">Caller application name (added to the headers)</param>
        /// <param name="options">Options of the client (added to the headers)</param>
        /// <param name="authTokenContainer">Container of the Authentication token (added to the headers)</param>
        /// <param name="payload">Payload to be serialized into <see cref="HttpRequestMessage.Content"/>. Must be null for HTTP methods which prevent the payload as an HTTP body</param>
        /// <returns>A <see cref="Task"/> which can be awaited for the actual loading of the value content</returns>
        public static async Task<TResult> ExecuteRequest<TResult>(this Uri url,
                                                                  HttpMethod method,
                                                                  string applicationName,
                                                                  IWebApiClientOptions options,
                                                                  IAuthTokenContainer authTokenContainer,
                                                                  object payload = null)
        {
            // Follows the same flow as the untyped overload, but sets a five-minute timeout on
            // each attempt and always reads the body, so that it can be both returned and quoted
            // in errors.
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url));
            }

            using (var httpClient = GetNewHttpClient())
            {
                // Inserts in this request all the required HTTP request headers
                SetHeaders(httpClient.DefaultRequestHeaders, applicationName, options, authTokenContainer);

                // For now, this is the global call timeout
                httpClient.Timeout = TimeSpan.FromMinutes(5);

                // Creates the request message
                var requestMessage = new HttpRequestMessage(method, url);

                // If a payload has been provided, insert it into the Content property of the request message (as a JSON StringContent)
                if (payload != null)
                {
                    requestMessage.Content = payload.ToJsonContent();
                }

                // Executes the HTTP request and fetches the response
                var response = await httpClient.SendAsync(requestMessage);

                // Raises the HTTP response event
                OnResponse(
                    new HttpResponseEventArgs(url, method, applicationName, options, authTokenContainer, payload,
                    response.StatusCode, response.Headers));

                // Reads the JSON response as a string
                var result = await response.Content.ReadAsStringAsync();

                // The body was read before this check, so on failure the exception quotes it after
                // a Content line even when it is empty.
                if (!response.IsSuccessStatusCode)
                {
                    // If HTTP 429 Too Many Requests
                    if (response.StatusCode == (HttpStatusCode)429 && options.WaitAndRetryOn429)
                    {
                        // Throttled responses are retried recursively as in the untyped overload;
                        // the caller receives the value from the final attempt, and each attempt
                        // gets its own five-minute timeout.
                        WaitAfter429(response);
                        return await ExecuteRequest<TResult>(url, method, applicationName, options, authTokenContainer, payload);
                    }

                    // If HTTP 3xx Redirect or Permanent Redirect
                    if (response.StatusCode == HttpStatusCode.MovedPermanently ||  // (301)
                        response.StatusCode == (HttpStatusCode)308)                // (308)
                    {
                        // If the response was containing the 301 or 308 error, and the caller defined the option to follow the redirect...
                        if (options.AllowAutoRedirect)
                        {
                            // The redirect guards are the same as in the untyped overload: a
                            // missing Location, or one equal to the current URL, throws
                            // InvalidOperationException instead of being followed.
                            if (response.Headers.Location == null)
                            {
                                throw new InvalidOperationException($"The server responded with a '{response.StatusCode}' (HTTP {(int)response.StatusCode}) status code when invoking '{url}', but the returned location is empty, and the client cannot proceed with a redirection.");
                            }
                            var location = response.Headers.Location.IsAbsoluteUri ? response.Headers.Location : new Uri(url, response.Headers.Location);
                            if (location == url)
                            {
                                throw new InvalidOperationException($"The server responded with a '{response.StatusCode}' (HTTP {(int)response.StatusCode}) status code when invoking '{url}', but the returned location is identical to the current location. This would cause an infinite redirection loop, and so the client refused to proceed.");
                            }

                            // Updates the url with the one in the response headers
                            url = location;

                            // Recall this request handler with the new url
                            return await ExecuteRequest<TResult>(url, method, applicationName, options, authTokenContainer, payload);
                        }
                    }

                    // Otherwise... 
                    // On Error Throw the Specific Exception
                    throw new HttpException((int)response.StatusCode, $"HTTP {(int)response.StatusCode}: {response.ReasonPhrase}.\r\nContent:\r\n{result}");
                }

                // If the Type is string, return the raw result
                if (typeof(TResult) == typeof(string))
                {
                    // For string the raw body comes back unchanged, including an empty string; the
                    // cast goes through object because TResult is not known to be string at
                    // compile time.
                    return (TResult)(object)result;
                }

                // If the Type is JObject, return the result as a Newtonsoft.Json.Linq.JObject instance
                if (typeof(TResult) == typeof(JObject))
                {
                    // JObject and JArray results go through JsonUtils, so a blank body gives null
                    // and a body of the other JSON shape makes Parse throw.
                    return (TResult)(object)result.ToJObject();
                }

                // If the Type is JArray, return the result as a Newtonsoft.Json.Linq.JArray instance
                if (typeof(TResult) == typeof(JArray))
                {
                    return (TResult)(object)result.ToJArray();
                }

                // Otherwise deserialize the result content
                return JsonConvert.DeserializeObject<TResult>(result);
            }
        }

        /// <summary>
        /// Suspends the current thread on HTTP 429 Too Many Requests, while this situation is covered by the default properties of the current client
        /// </summary>
        /// <param name="content"></param>
        private static void WaitAfter429(HttpResponseMessage content)
        {
            // Default wait time between HTTP 429 Too Many Requests and retries
            var waitTimeout = TimeSpan.FromSeconds(60);

            // Without a Retry-After header the wait stays at 60 seconds; a header that carries
            // neither a date nor a delta keeps that value too.
            if (content.Headers.RetryAfter != null)
            {
                if (content.Headers.RetryAfter.Date != null)
                {
                    // An absolute date becomes the time left until it, measured from now in UTC;
                    // for example, a date 15 seconds ahead gives a wait of about 15 seconds.
                    waitTimeout = content.Headers.RetryAfter.Date.Value - DateTimeOffset.UtcNow;
                }
                else if (content.Headers.RetryAfter.Delta != null)
                {
                    // A delta is used exactly as sent; for example, a value of 5 waits 5 seconds.
                    waitTimeout = content.Headers.RetryAfter.Delta.Value;
                }

                // A date already in the past gives a negative span, which Thread.Sleep would
                // reject, so it falls back to 60 seconds; a zero span passes and causes no wait.
                if (waitTimeout < TimeSpan.Zero)
                {
                    waitTimeout = TimeSpan.FromSeconds(60);
                }
            }

            // Thread.Sleep holds the thread running the async method for the whole wait instead of
            // releasing it.
            Thread.Sleep(waitTimeout);

            return;
        }

        /// <summary>
        /// Sets the HTTP headers based on the <see cref="IWebApiClientOptions"/> provided
        /// </summary>
        /// <param name="headers"></param>
        /// <param name="applicationName"></param>
        /// <param name="options"></param>
        /// <param name="authTokenContainer"></param>
        public static void SetHeaders(this HttpRequestHeaders headers, 
                                     string applicationName,
                         IWebApiClientOptions options,
                       IAuthTokenContainer authTokenContainer)
        {
            // Accept and the custom headers are added, never replaced, so this must run once on a
            // fresh collection; ExecuteRequest calls it on the default headers of a new client
            // each time, and a second call on the same collection would add the values again.
            if (headers == null)
            {
                throw new ArgumentNullException(nameof(headers));
            }

            // Sets "Accept application/json" header in the request
            headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Accept lists JSON first, then plain text, then any type, all without quality values.
            headers.Accept.Add(new MediaTypeWithQualityHeaderValue("text/plain"));
            headers.Accept.Add(new MediaTypeWithQualityHeaderValue("*/*"));

            // Inserts the authentication token as an HTTP authorization header, using either Bearer or ApiKey mode
            if (authTokenContainer != null)
            {
                // A null container sends no credentials at all, and a blank token in either mode
                // sends none either.
                switch (authTokenContainer.AuthTokenMode)
                {
                    case AuthTokenMode.Bearer:
                        if (!string.IsNullOrWhiteSpace(authTokenContainer.AuthToken))
                        {
                            // Bearer mode sets the standard Authorization header with the Bearer
                            // scheme.
                            headers.Authorization = new AuthenticationHeaderValue("Bearer", authTokenContainer.AuthToken);
                        }
                        break;

                    case AuthTokenMode.ApiKey:
                        if (!string.IsNullOrWhiteSpace(authTokenContainer.AuthToken))
                        {
                            // ApiKey mode sends the token in a custom header and leaves
                            // Authorization unset.
                            headers.Add("Crm-ApiKey", authTokenContainer.AuthToken);
                        }
                        break;

                    // Any other mode value throws ArgumentOutOfRangeException before the
                    // application name and style headers are added.
                    default:
                        // If a not-expected AuthTokenMode was provided
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Inserts the name of the application using this proxy
            if (!string.IsNullOrWhiteSpace(applicationName))
            {
                // Blank names are skipped, so this header is sent only when the caller supplied a
                // name.
                headers.Add("Crm-ApplicationName", applicationName);
            }

            if (options != null)
            {
                // Each style header is sent only when its option is non-blank, so an option
                // cleared to null or whitespace leaves that header out of the request.
                if (!string.IsNullOrWhiteSpace(options.CommercialZoneStyle))
                {
                    headers.Add("Crm-CommercialZoneStyle", options.CommercialZoneStyle);
                }

                if (!string.IsNullOrWhiteSpace(options.SalesPersonsStyle))
                {
                    headers.Add("Crm-SalesPersonsStyle", options.SalesPersonsStyle);
                }

                if (!string.IsNullOrWhiteSpace(options.OwnerIdStyle))
                {
                    headers.Add("Crm-OwnerIdStyle", options.OwnerIdStyle);
                }

                if (!string.IsNullOrWhiteSpace(options.EmailStyle))
                {
                    headers.Add("Crm-EmailStyle", options.EmailStyle);
                }

                if (!string.IsNullOrWhiteSpace(options.PhoneStyle))
                {
                    headers.Add("Crm-PhoneStyle", options.PhoneStyle);
                }

                if (!string.IsNullOrWhiteSpace(options.PrivacySettingsStyle))
                {
                    headers.Add("Crm-PrivacySettingsStyle", options.PrivacySettingsStyle);
                }

                // For each of the extra headers defined at the level of the WebApiClient, append it to the request headers
                foreach (var extraHeader in options.ExtraRequestHeaders)
                {
                    // Extra headers are added last through HttpHeaders.Add, which checks the name:
                    // a content header such as Content-Type throws InvalidOperationException, an
                    // invalid name throws FormatException, and a name already set above gets a
                    // second value instead of being replaced.
                    headers.Add(extraHeader.Key, extraHeader.Value);
                }
            }

            return;
        }
    }
}
