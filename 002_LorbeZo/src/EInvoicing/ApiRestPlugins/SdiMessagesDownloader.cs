/*
 * Downloads one message file attached to a hub invoice. The request is an authenticated GET to
 * /v2/invoices/{hubId}/download on the read host, with format=XML and the messageId as query
 * parameters. A 200 or 202 reply is handed, together with both ids, to InputStreamTranslator,
 * which builds the DownloadedSdiMessageFile. Other statuses raise an exception whose text comes
 * from the hub's JSON error body.
 */
namespace LorbeZo.EInvoicing.ApiRestPlugins
{
    using System;
    using System.Linq;
    using System.Net;
    using RestSharp;
    using LorbeZo.EInvoicing.ApiDto;
    using LorbeZo.EInvoicing.ApiDto.Translators;
    internal class SdiMessagesDownloader : ISdiMessagesDownloader
    {
        private readonly LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity;
        private readonly string token;
        /// <summary>
        /// Created once per instance for the read host and reused for every download.
        /// </summary>
        private readonly RestClient clientB2bRead;

        public SdiMessagesDownloader(LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity, string token, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.applicationIdentity = applicationIdentity;
            this.token = token;
            var baseb2b = new BaseB2BEndpoints(targetEnvironmnetType);
            this.clientB2bRead = new RestClient(baseb2b.BaseB2bReadEndpoint);
        }

        DownloadedSdiMessageFile ISdiMessagesDownloader.DownloadSdiMessageFile(string hubId, string messageId)
        {
            RestRequest request = this.CreateSdiMessageDownloadRestRequest(hubId, messageId);
            IRestResponse response = clientB2bRead.Execute(request);

            if (IsResponseOk(response))
            {
                return InputStreamTranslator.TranslateStreamSdiMessage(response, hubId, messageId);
            }

            // A failed reply is parsed as the hub's error JSON; its code and message, plus each
            // sub-error's field, rejected value and message, form the exception text.
            throw new Exception(Error.FromJson(response.Content).GetCompleteErrorMessage());
        }

        private static string ExtractFileName(IRestResponse response)
        {
            Parameter contentDispositionHeader = response.Headers.Where(p => p.Name == "Content-Disposition").FirstOrDefault();

            if (contentDispositionHeader != null)
            {
                string headerValue = (string)contentDispositionHeader.Value;
                int filenameStartIndex = headerValue.IndexOf("filename=");

                if (filenameStartIndex > 0)
                {
                    return headerValue.Substring(filenameStartIndex).Split('=')[1].Trim();
                }
            }
            return null;
        }

        private RestRequest CreateSdiMessageDownloadRestRequest(string hubId, string messageId)
        {
            // Shares its route with the invoice download; here the messageId query parameter is
            // added on top of format=XML.
            RestRequest request = new RestRequest("/v2/invoices/{hubId}/download", Method.GET);
            this.AddHeaderParameters(request);
            request.AddQueryParameter("format", "XML");
            request.AddUrlSegment("hubId", hubId);
            request.AddQueryParameter("messageId", messageId);

            return request;
        }

        /// <summary>
        /// Sets the headers every hub call sends: a hal+json Accept, the bearer token, and the
        /// three identity values.
        /// </summary>
        private void AddHeaderParameters(RestRequest request)
        {
            request.AddHeader("Accept", "application/hal+json");
            request.AddHeader("Authorization", "Bearer " + this.token);
            request.AddHeader("User-Agent", this.applicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", this.applicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", this.applicationIdentity.ApplicationVersion);
        }

        private bool IsResponseOk(IRestResponse response)
        {
            return (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted);
        }
    }
}
