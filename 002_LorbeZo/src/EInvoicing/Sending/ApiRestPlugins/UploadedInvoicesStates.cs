/*
 * Reads the current delivery state of one uploaded invoice from the hub's read host. The call
 * builds an authenticated GET for /v2/invoices/{hubId} and runs it on a RestClient that the
 * constructor creates once for the chosen environment. The JSON invoice resource in the reply is
 * translated into an UploadedInvoiceState. Any status other than 200 or 202 becomes an exception
 * whose message is built from the hub's JSON error body.
 */
namespace LorbeZo.EInvoicing.Sending.ApiRestPlugins
{
    using System;
    using System.Net;
    using RestSharp;
    using LorbeZo.EInvoicing.ApiDto;
    using LorbeZo.EInvoicing.ApiDto.Translators;
    internal class UploadedInvoicesStates : IUploadedInvoicesStates
    {
        private readonly string baseUrl;
        private readonly LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity;
        private readonly string token;
        private readonly RestClient clientB2bRead;        

        public UploadedInvoicesStates(LorbeZo.EInvoicing.ApplicationIdentity applicationIdentity, string token, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.applicationIdentity = applicationIdentity;
            this.token = token;
            var baseb2b = new BaseB2BEndpoints(targetEnvironmnetType);
            this.clientB2bRead = new RestClient(baseb2b.BaseB2bReadEndpoint);
        }

        UploadedInvoiceState IUploadedInvoicesStates.GetUploadedInvoiceState(string hubId)
        {
            RestRequest request = this.CreateInvoiceStateRestRequest(hubId);

            IRestResponse response = clientB2bRead.Execute(request);

            // The body is parsed as an InvoiceResource only after the status check passes, so
            // error bodies never reach that parser.
            if (IsResponseOk(response))
            {
                return InvoiceResourceTranslator.Translate(InvoiceResource.FromJson(response.Content));
            }

            if (response.ResponseStatus != ResponseStatus.Completed)
            {
                throw new Exception(response.ErrorMessage, response.ErrorException);
            }

            // A failed reply's body is parsed as the hub's error JSON, and its code, message and
            // sub-errors become the exception text.
            Error error = null;
            try
            {
                error = Error.FromJson(response.Content);
            }
            catch (Exception)
            {
                error = null;
            }

            if (error == null)
            {
                throw new Exception("Unexpected response " + (int)response.StatusCode + ": " + response.Content);
            }

            throw new Exception(error.GetCompleteErrorMessage());
        }

        private RestRequest CreateInvoiceStateRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/v2/invoices/{hubId}", Method.GET);
            request.AddHeader("Accept", "application/hal+json");
            request.AddHeader("Authorization", "Bearer " + this.token);
            request.AddHeader("User-Agent", applicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", applicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", applicationIdentity.ApplicationVersion);

            // Fills the {hubId} placeholder in the resource path with the given id.
            request.AddUrlSegment("hubId", hubId);

            return request;
        }

        private bool IsResponseOk(IRestResponse response)
        {
            return response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted;
        }
    }
}
