/*
 * Lists a recipient's received invoices and accepts or rejects them over REST, with one RestSharp
 * client on the read base URL and one on the write base URL. Listing first asks the company
 * overview, built on the same read URL, whether any passive invoice changed, and only then pages
 * through /invoices on the read client. Accept and reject send PATCH requests on the write client.
 * Every request gets the same identity headers and goes through Execute, which logs it and throws
 * on any status other than 200 or 202.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using LorbeZo.Diagnostic;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;
using LorbeZo.EInvoicing.Receiving;
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.Receiving
{
    /// <summary>
    /// Lists received (passive) invoices through the read endpoint, after asking the company
    /// overview whether any changed, and accepts or rejects them through the write endpoint.
    /// </summary>
    internal class InvoicesReceiver : IInvoicesReceiver
    {
        private UserIdentity userIdentity;
        private string itemId;
        private RestClient clientB2bRead;
        private RestClient clientB2bWrite;
        private ICompanyOverviews companyOverviews;

        /// <summary>
        /// Takes both base URLs from the environment's endpoints, then uses the same setup as the
        /// explicit-URL constructor.
        /// </summary>
        public InvoicesReceiver(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            var targetEndpointUrl = new BaseB2BEndpoints(targetEnvironmnetType);
            Initialize(userIdentity, itemId, targetEndpointUrl.BaseB2bReadEndpoint, targetEndpointUrl.BaseB2WriteEndpoint);
        }

        public InvoicesReceiver(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            Initialize(userIdentity, itemId, baseEndpointRead, baseEndpointWrite);
        }

        private void Initialize(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;

            this.clientB2bRead = new RestClient(baseEndpointRead);
            this.clientB2bWrite = new RestClient(baseEndpointWrite);
            // The overview client gets the read base URL, so the change check and the listing go
            // to the same API.
            this.companyOverviews = CompanyOverviewsFactory.Create(userIdentity, itemId, baseEndpointRead);
        }

        /// <summary>
        /// Pages through /invoices?active=false for the recipient (20 per page, following the next
        /// links); an empty array when the overview reports no passive change. No date means all.
        /// </summary>
        ReceivedInvoice[] IInvoicesReceiver.ReceiveInvoices(ReceiveInvoicesSelectionCriteria selectionCriteria)
        {
            // With no date, DateTime.MinValue is used, and ToUnixDateTime sends it as
            // lastTimestampFrom=0.
            DateTime from = selectionCriteria.LastStatusChangeDateFrom ?? DateTime.MinValue;

            // If the overview reports no passive change, the /invoices call is skipped entirely.
            if (!companyOverviews.GetCompanyOverview(selectionCriteria.RecipientId, from).ThereArePassiveInvoicesModified)
            {
                return new ReceivedInvoice[0];
            }

            var pagination = new Pagination() { PageSize = 20 };
            // One correlation id covers every page of this listing, while each request still gets
            // its own X-Request-ID.
            var correlationId = UID.Generate();
            var request = new RestRequest("/invoices", Method.GET);
            request.AddQueryParameter("size", pagination.PageSize.ToString());
            request.AddQueryParameter("ownerId", selectionCriteria.RecipientId);
            request.AddQueryParameter("lastTimestampFrom", from.ToUnixDateTime().ToString());
            request.AddQueryParameter("active", "false");

            var receivedInvoices = new List<ReceivedInvoice>();
            InvoiceResources page = GetInvoiceResources(request, correlationId);
            receivedInvoices.AddRange(InvoiceResourceTranslator.TranslatePassiveResources(page));

            // Paging goes on only while the page metadata exists and says hasNext. A missing page
            // block ends the loop after the first page.
            while (page.page != null && page.page.hasNext)
            {
                string nextRelativeUrl = page._links?.GetRelativeNextUrl(clientB2bRead.BaseUrl.AbsoluteUri);
                // A missing _links block or next link also ends paging, so no request is made with
                // an empty URL.
                if (string.IsNullOrEmpty(nextRelativeUrl))
                {
                    break;
                }

                // Later pages use only the next link's URL, so the first request's query
                // parameters are not added again, but GetInvoiceResources adds the headers again.
                page = GetInvoiceResources(new RestRequest(nextRelativeUrl), correlationId);
                receivedInvoices.AddRange(InvoiceResourceTranslator.TranslatePassiveResources(page));
            }

            return receivedInvoices.ToArray();
        }

        void IInvoicesReceiver.AcceptInvoice(string hubId)
        {
            Execute(clientB2bWrite, CreatePatchRequest("/invoices/{hubId}/accept", hubId));
        }

        /// <summary>
        /// The reason travels as the description of the rejection.
        /// </summary>
        void IInvoicesReceiver.RejectInvoice(string hubId, string reason)
        {
            RestRequest request = CreatePatchRequest("/invoices/{hubId}/reject", hubId);
            request.AddParameter("application/json", new RejectReceivedInvoiceRequest { description = reason }.ToJson(), ParameterType.RequestBody);
            Execute(clientB2bWrite, request);
        }

        private RestRequest CreatePatchRequest(string resource, string hubId)
        {
            var request = new RestRequest(resource, Method.PATCH);
            // An empty correlation id makes AddHeaderParameters generate a fresh one, so each
            // accept or reject is its own correlation.
            AddHeaderParameters(request, "application/json", string.Empty);
            // Fills the {hubId} placeholder in the path: "/invoices/{hubId}/accept" with hubId
            // "abc" becomes /invoices/abc/accept.
            request.AddUrlSegment("hubId", hubId);
            return request;
        }

        private InvoiceResources GetInvoiceResources(RestRequest request, string correlationId)
        {
            AddHeaderParameters(request, "application/hal+json", correlationId);
            // Execute throws on a failed status, so only successful bodies reach the parser.
            return InvoiceResources.FromJson(Execute(clientB2bRead, request).Content);
        }

        private IRestResponse Execute(RestClient client, RestRequest request)
        {
            RestSharpLogger.WriteRequest(client, request);
            IRestResponse response = client.Execute(request);
            RestSharpLogger.WriteResponse(response);

            // Only 200 and 202 count as success. Any other code, including other 2xx codes, goes
            // through Error.GetExeption, is logged and is thrown.
            if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.Accepted)
            {
                var exception = Error.GetExeption(response);
                Logger.Instance.WriteError(exception);
                throw exception;
            }

            return response;
        }

        private void AddHeaderParameters(RestRequest request, string acceptFormat, string correlationId)
        {
            request.AddHeader("Accept", acceptFormat);
            request.AddHeader("Authorization", "Bearer " + userIdentity.Token);
            request.AddHeader("User-Agent", userIdentity.ApplicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", userIdentity.ApplicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", userIdentity.ApplicationIdentity.ApplicationVersion);
            request.AddHeader("X-Item-ID", itemId);
            request.AddHeader("X-User-ID", userIdentity.UserId);
            // X-Request-ID is new on every call. X-Correlation-ID reuses the caller's id when one
            // is given.
            request.AddHeader("X-Request-ID", UID.Generate());
            request.AddHeader("X-Correlation-ID", string.IsNullOrEmpty(correlationId) ? UID.Generate() : correlationId);
        }
    }
}
