/*
 * Fetches the SdiMessages tied to one invoice from the read API, either all of them at once or a
 * single one by id. Both constructors end in Initialize, which stores the identity and item id and
 * builds a single read-API RestClient. DownloadSdiMessagesFiles GETs
 * /invoices/{hubId}/downloadAllMessages and translates the JSON body into a sequence of files.
 * DownloadSdiMessageFile GETs the invoice download path with an added messageId query and
 * translates the raw response. Both treat 200 and 202 as success; on any other status they log and
 * throw the exception from Error.GetExeption.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using LorbeZo.Diagnostic;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    internal class SdiMessagesDownloader : ISdiMessagesDownloader
    {
        private UserIdentity userIdentity;
        private string itemId;
        private RestClient clientB2bRead;

        public SdiMessagesDownloader(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            var targetEndpointUrl = new BaseB2BEndpoints(targetEnvironmnetType);
            Initialize(userIdentity, itemId, targetEndpointUrl.BaseB2bReadEndpoint);
        }

        public SdiMessagesDownloader(UserIdentity userIdentity, string itemId, string baseEndpointRead)
        {
            Initialize(userIdentity, itemId, baseEndpointRead);
        }

        private void Initialize(UserIdentity userIdentity, string itemId, string baseEndpointRead)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;

            this.clientB2bRead = new RestClient(baseEndpointRead);
        }

        /// <summary>
        /// Returns all messages of one invoice from a single request; no paging is done.
        /// </summary>
        IEnumerable<DownloadedSdiMessageFile> ISdiMessagesDownloader.DownloadSdiMessagesFiles(string hubId)
        {
            RestRequest request = CreateSdiMessagesDownloadRestRequest(hubId);
            RestSharpLogger.WriteRequest(clientB2bRead, request);
            IRestResponse response = clientB2bRead.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                // This path parses the reply into JSON DTOs, whereas the single-message path hands
                // the raw response to InputStreamTranslator.
                return DownloadSdiMessagesResponseTranslator.TranslateSdiMessages(DownloadSdiMessagesResponse.FromJson(response.Content));
            }

            var exeption = Error.GetExeption(response);
            Logger.Instance.WriteError(exeption);
            throw exeption;
        }

        private RestRequest CreateSdiMessagesDownloadRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/invoices/{hubId}/downloadAllMessages", Method.GET);

            AddHeaderParameters(request);

            request.AddQueryParameter("format", "XML");

            request.AddUrlSegment("hubId", hubId);

            return request;
        }

        /// <summary>
        /// Returns one message file, identified by hubId and messageId, built by
        /// InputStreamTranslator from the raw response.
        /// </summary>
        DownloadedSdiMessageFile ISdiMessagesDownloader.DownloadSdiMessageFile(string hubId, string messageId)
        {
            RestRequest request = CreateSdiMessageDownloadRestRequest(hubId, messageId);
            RestSharpLogger.WriteRequest(clientB2bRead, request);
            IRestResponse response = clientB2bRead.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                return InputStreamTranslator.TranslateStreamSdiMessage(response, hubId, messageId);
            }

            var exeption = Error.GetExeption(response);
            Logger.Instance.WriteError(exeption);
            throw exeption;

        }

        private RestRequest CreateSdiMessageDownloadRestRequest(string hubId, string messageId)
        {
            // This is the same path as the invoice download in InvoicesDownloader; the added
            // messageId query parameter is the only thing that sets the two requests apart.
            RestRequest request = new RestRequest("/invoices/{hubId}/download", Method.GET);

            AddHeaderParameters(request);

            request.AddQueryParameter("format", "XML");

            request.AddUrlSegment("hubId", hubId);

            request.AddQueryParameter("messageId", messageId);

            return request;
        }

        private void AddHeaderParameters(RestRequest request)
        {
            // Accept is fixed to HAL JSON for both requests, so this AddHeaderParameters takes no
            // format argument, unlike the versions in the other ApiREST classes.
            request.AddHeader("Accept", "application/hal+json");
            request.AddHeader("Authorization", "Bearer " + userIdentity.Token);
            request.AddHeader("User-Agent", userIdentity.ApplicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", userIdentity.ApplicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", userIdentity.ApplicationIdentity.ApplicationVersion);
            request.AddHeader("X-Item-ID", itemId);
            request.AddHeader("X-User-ID", userIdentity.UserId);
            // Each call generates new request and correlation ids, so single-message and
            // all-messages requests are not correlated with each other.
            request.AddHeader("X-Request-ID", UID.Generate());
            request.AddHeader("X-Correlation-ID", UID.Generate());
        }

        private bool IsResponseOk(IRestResponse response)
        {
            // Only 200 and 202 count as success; any other status goes to Error.GetExeption.
            return response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted;
        }
    }
}
