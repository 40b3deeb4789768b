/*
 * Downloads a received invoice's XML by its hub id and confirms that download. Initialize builds
 * two RestClients, one on the read API and one on the write API, using URLs from BaseB2BEndpoints
 * or passed in directly. DownloadInvoiceFile GETs /invoices/{hubId}/download?format=XML from the
 * read API and hands the raw response to InputStreamTranslator. ConfirmDownload PATCHes
 * /invoices/{hubId}/confirmDownload on the write API. Both treat 200 or 202 as success; on any
 * other status they throw the exception built by Error.GetExeption, and only ConfirmDownload logs
 * it first. Nothing in this class ties ConfirmDownload to an earlier DownloadInvoiceFile call.
 */
using System;
using RestSharp;
using System.Net;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;
using LorbeZo.Diagnostic;
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    internal class InvoicesDownloader : IInvoicesDownloader
    {
        private UserIdentity userIdentity;
        private string itemId;
        private RestClient clientB2bRead;
        private RestClient clientB2bWrite;

        public InvoicesDownloader(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            var targetEndpointUrl = new BaseB2BEndpoints(targetEnvironmnetType);
            Initialize(userIdentity, itemId, targetEndpointUrl.BaseB2bReadEndpoint, targetEndpointUrl.BaseB2WriteEndpoint);
        }

        public InvoicesDownloader(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            Initialize(userIdentity, itemId, baseEndpointRead, baseEndpointWrite);
        }

        private void Initialize(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;

            this.clientB2bRead = new RestClient(baseEndpointRead);
            this.clientB2bWrite = new RestClient(baseEndpointWrite);
        }

        DownloadedInvoiceFile IInvoicesDownloader.DownloadInvoiceFile(string hubId)
        {
            RestRequest request = CreateInvoiceDownloadRestRequest(hubId);
            RestSharpLogger.WriteRequest(clientB2bRead, request);
            IRestResponse response = clientB2bRead.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                // The whole response goes to the translator, not just its content, together with
                // the hubId it belongs to.
                return InputStreamTranslator.TranslateStreamInvoice(response, hubId);
            }

            throw Error.GetExeption(response);
        }

        private RestRequest CreateInvoiceDownloadRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/invoices/{hubId}/download", Method.GET);

            // Accept asks for HAL JSON even though the format query below asks for XML.
            AddHeaderParameters(request, "application/hal+json");

            request.AddQueryParameter("format", "XML");

            // Replaces the {hubId} placeholder in the resource path.
            request.AddUrlSegment("hubId", hubId);

            return request;
        }

        private void AddHeaderParameters(RestRequest request, string acceptFormat)
        {
            request.AddHeader("Accept", acceptFormat);
            request.AddHeader("Authorization", "Bearer " + userIdentity.Token);
            request.AddHeader("User-Agent", userIdentity.ApplicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", userIdentity.ApplicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", userIdentity.ApplicationIdentity.ApplicationVersion);
            request.AddHeader("X-Item-ID", itemId);
            request.AddHeader("X-User-ID", userIdentity.UserId);
            // Ids are generated on every call, so a download and its later confirm carry different
            // correlation ids.
            request.AddHeader("X-Request-ID", UID.Generate());
            request.AddHeader("X-Correlation-ID", UID.Generate());
        }

        void IInvoicesDownloader.ConfirmDownload(string hubId)
        {
            RestRequest request = CreateConfirmDownloadRestRequest(hubId);
            RestSharpLogger.WriteRequest(clientB2bWrite, request);
            IRestResponse response = clientB2bWrite.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (!IsResponseOk(response))
            {
                var exeption = Error.GetExeption(response);
                Logger.Instance.WriteError(exeption);
                throw exeption;
            }
        }

        private RestRequest CreateConfirmDownloadRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/invoices/{hubId}/confirmDownload", Method.PATCH);

            // The confirm uses plain JSON for Accept, unlike the HAL JSON used by the download.
            AddHeaderParameters(request, "application/json");

            request.AddUrlSegment("hubId", hubId);
            return request;
        }

        private bool IsResponseOk(IRestResponse response)
        {
            // Only 200 and 202 count as success; any other status, including other 2xx codes, is
            // treated as a failure.
            return response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted;
        }
    }
}
