/*
 * Downloads a received invoice file and confirms the download to the hub. Two RestClients are
 * built once from the chosen environment. The read host serves GET /v2/invoices/{hubId}/download
 * with format=XML, and its 200 or 202 reply goes to InputStreamTranslator. The write host takes
 * PATCH /v1/invoices/{hubId}/confirmDownload. Both calls send the same bearer token and identity
 * headers, and any other status raises an exception built from the hub's JSON error body.
 */
namespace LorbeZo.EInvoicing.ApiRestPlugins
{
    using System;
    using System.Net;
    using RestSharp;
    using LorbeZo.EInvoicing.ApiDto;
    using LorbeZo.EInvoicing.ApiDto.Translators;
    internal class InvoicesDownloader : IInvoicesDownloader
    {
        private readonly LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity;
        private readonly string token;
        private readonly RestClient clientB2bRead;
        private readonly RestClient clientB2bWrite;

        public InvoicesDownloader(LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity, string token, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.applicationIdentity = applicationIdentity;
            this.token = token;
            var baseb2b = new BaseB2BEndpoints(targetEnvironmnetType);
            this.clientB2bRead = new RestClient(baseb2b.BaseB2bReadEndpoint);
            this.clientB2bWrite = new RestClient(baseb2b.BaseB2WriteEndpoint);
        }

        DownloadedInvoiceFile IInvoicesDownloader.DownloadInvoiceFile(string hubId)
        {
            RestRequest request = this.CreateInvoiceDownloadRestRequest(hubId);
            IRestResponse response = clientB2bRead.Execute(request);

            if (IsResponseOk(response))
            {
                return InputStreamTranslator.TranslateStreamInvoice(response, hubId);
            }

            throw new Exception(Error.FromJson(response.Content).GetCompleteErrorMessage());
        }

        private RestRequest CreateInvoiceDownloadRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/v2/invoices/{hubId}/download", Method.GET);
            AddHeaderParameters(request, "application/hal+json");
            request.AddQueryParameter("format", "XML");
            request.AddUrlSegment("hubId", hubId);

            return request;
        }

        /// <summary>
        /// Accept differs by call: hal+json for the download and plain JSON for the confirmation;
        /// the other four headers are identical.
        /// </summary>
        private void AddHeaderParameters(RestRequest request, string acceptFormat)
        {
            request.AddHeader("Accept", acceptFormat);
            request.AddHeader("Authorization", "Bearer " + this.token);
            request.AddHeader("User-Agent", this.applicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", this.applicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", this.applicationIdentity.ApplicationVersion);
        }

        /// <summary>
        /// Sends no body, since the hub id in the path alone names the invoice. It returns nothing
        /// on success and throws otherwise, so the confirmation succeeded only when no exception
        /// escapes.
        /// </summary>
        void IInvoicesDownloader.ConfirmDownload(string hubId)
        {
            RestRequest request = this.CreateConfirmDownloadRestRequest(hubId);
            // Confirmation goes through the write client, not the read client used for
            // downloading.
            IRestResponse response = clientB2bWrite.Execute(request);

            if (!(IsResponseOk(response)))
            {
                throw new Exception(Error.FromJson(response.Content).GetCompleteErrorMessage());
            }
        }

        private RestRequest CreateConfirmDownloadRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/v1/invoices/{hubId}/confirmDownload", Method.PATCH);
            AddHeaderParameters(request, "application/json");
            request.AddUrlSegment("hubId", hubId);

            return request;
        }

        private bool IsResponseOk(IRestResponse response)
        {
            return (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted);
        }
    }
}
