/*
 * Uploads one outgoing invoice to the hub's write host. The caller's Invoice is first translated
 * into an UploadFilesRequest and serialized as the JSON body of an authenticated POST to
 * /v1/invoices. On success the reply is parsed into an UploadFilesResponse, and its translated
 * states are returned. A status of 200, 201 or 202 counts as success; anything else is converted
 * into an exception by Error.GetExeption.
 */
namespace LorbeZo.EInvoicing.Sending.ApiRestPlugins
{
    using System;
    using System.Net;
    using RestSharp;
    using LorbeZo.EInvoicing.ApiDto;
    using LorbeZo.EInvoicing.ApiDto.Translators;
    internal class InvoicesUploader : IInvoicesUploader
    {
        private readonly LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity;
        private readonly string token;
        private readonly RestClient clientB2bWrite;

        public InvoicesUploader(LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity, string token, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.applicationIdentity = applicationIdentity;
            this.token = token;
            var baseb2b = new BaseB2BEndpoints(targetEnvironmnetType);
            this.clientB2bWrite = new RestClient(baseb2b.BaseB2WriteEndpoint);
        }

        UploadedInvoiceState IInvoicesUploader.UploadInvoice(Invoice invoice)
        {
            var uploadFilesRequest = Translators.InvoiceTranslator.Translate(invoice);

            RestRequest request = this.CreateUploadRestRequest(uploadFilesRequest);

            IRestResponse response = clientB2bWrite.Execute(request);

            if (IsResponseOk(response))
            {
                var uploadFilesResponse = UploadFilesResponse.FromJson(response.Content);

                // The request carries exactly one upload with one file, so only the first
                // translated state is returned.
                return UploadFilesResponseTranslator.Translate(uploadFilesResponse)[0];

            }
            // GetExeption prefers the error JSON in the body, then the transport's exception, then
            // the transport's error message.
            throw Error.GetExeption(response);
        }

        private RestRequest CreateUploadRestRequest(UploadFilesRequest uploadFilesRequest)
        {
            RestRequest request = new RestRequest("/v1/invoices", Method.POST);
            request.AddHeader("Authorization", "Bearer " + this.token);
            request.AddHeader("User-Agent", applicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", applicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", applicationIdentity.ApplicationVersion);
            // The whole request body is the serialized DTO, sent with content type
            // application/json.
            request.AddParameter("application/json", uploadFilesRequest.ToJson(), ParameterType.RequestBody);

            return request;
        }

        private bool IsResponseOk(IRestResponse response)
        {
            return response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted || response.StatusCode == HttpStatusCode.Created;
        }
    }
}
