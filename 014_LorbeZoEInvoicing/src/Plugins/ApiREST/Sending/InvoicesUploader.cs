/*
 * Sends one invoice to the write API and returns its initial state. UploadInvoice turns the
 * invoice into a request body through UploadRequestBodyFactory and POSTs its JSON to /invoices
 * with identity headers. On 200, 201 or 202 it parses the reply through UploadResponseFactory into
 * an UploadedInvoiceState; any other status is logged and thrown. Both constructors end in
 * Initialize, which keeps the identity and item id and builds one write-API RestClient.
 */
using RestSharp;
using System;
using System.Net;
using LorbeZo.Diagnostic;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Sending;
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.Sending
{
    internal class InvoicesUploader : IInvoicesUploader
    {
        private UserIdentity userIdentity;
        private string itemId;
        private RestClient clientB2bWrite;

        public InvoicesUploader(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            var targetEndpoitUrl = new BaseB2BEndpoints(targetEnvironmnetType);
            // Uploads go to the write base URL, which is the v2 API in test according to
            // BaseB2BEndpoints.
            Initialize(userIdentity, itemId, targetEndpoitUrl.BaseB2WriteEndpoint);
        }

        public InvoicesUploader(UserIdentity userIdentity, string itemId, string baseEndpointWrite)
        {
            Initialize(userIdentity, itemId, baseEndpointWrite);
        }

        private void Initialize(UserIdentity userIdentity, string itemId, string baseEndpointWrite)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;

            this.clientB2bWrite = new RestClient(baseEndpointWrite);
        }

        UploadedInvoiceState IInvoicesUploader.UploadInvoice(Invoice invoice)
        {
            IRequestBody requestBody = UploadRequestBodyFactory.Create(invoice);
            RestRequest request = CreateUploadRestRequest(requestBody);
            RestSharpLogger.WriteRequest(clientB2bWrite, request);
            IRestResponse response = clientB2bWrite.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                return UploadResponseFactory.Create(response.Content).ToUploadedInvoiceState();
            }

            var exeption = Error.GetExeption(response);
            Logger.Instance.WriteError(exeption);
            throw exeption;
        }

        private RestRequest CreateUploadRestRequest(IRequestBody requestBody)
        {
            RestRequest request = new RestRequest("/invoices", Method.POST);

            AddHeaderParameters(request);
            // The body is JSON that is already serialized, added as a raw RequestBody parameter
            // with content type application/json, so RestSharp does not serialize it again.
            request.AddParameter("application/json", requestBody.ToJson(), ParameterType.RequestBody);

            return request;
        }

        /// <summary>
        /// No Accept header is set here, unlike the read-side classes, so the server chooses the
        /// reply format.
        /// </summary>
        private void AddHeaderParameters(RestRequest request)
        {
            request.AddHeader("Authorization", "Bearer " + userIdentity.Token);
            request.AddHeader("User-Agent", userIdentity.ApplicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", userIdentity.ApplicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", userIdentity.ApplicationIdentity.ApplicationVersion);
            request.AddHeader("X-Item-ID", itemId);
            request.AddHeader("X-User-ID", userIdentity.UserId);
            request.AddHeader("X-Request-ID", UID.Generate());
            request.AddHeader("X-Correlation-ID", UID.Generate());
        }

        private bool IsResponseOk(IRestResponse response)
        {
            // 201 Created also counts as success here, while the read-side classes accept only 200
            // and 202.
            return response.StatusCode == HttpStatusCode.OK
                   || response.StatusCode == HttpStatusCode.Accepted
                   || response.StatusCode == HttpStatusCode.Created;
        }
    }
}
