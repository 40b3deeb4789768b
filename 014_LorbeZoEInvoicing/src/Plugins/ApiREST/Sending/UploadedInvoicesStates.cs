/*
 * Reads the state of invoices sent through the API, either one invoice by hub id or all invoices
 * of a sender that changed since a given time. GetUploadedInvoicesStates first asks the company
 * overview whether any active or rejected invoices changed, and if none did it returns an empty
 * array without listing. Otherwise it GETs /invoices with size 20 and follows each page's next
 * link until hasNext is false or no link is given. All page requests of one listing share a single
 * correlation id, while a single-state lookup gets a fresh one. Initialize builds the read client
 * and, through CompanyOverviewsFactory, the overview helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RestSharp;
using LorbeZo.Diagnostic;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;
using LorbeZo.EInvoicing.Sending;
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.Sending
{
    internal class UploadedInvoicesStates : IUploadedInvoicesStates
    {
        private UserIdentity userIdentity;
        private string itemId;
        private RestClient clientB2bRead;
        /// <summary>
        /// Used only by ThereAreInvoicesChanged, to skip the listing when nothing has changed.
        /// </summary>
        private ICompanyOverviews companyOverviews;

        public UploadedInvoicesStates(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            var targetEndpointUrl = new BaseB2BEndpoints(targetEnvironmnetType);
            Initialize(userIdentity, itemId, targetEndpointUrl.BaseB2bReadEndpoint, targetEndpointUrl.BaseCompanyOverviewEndpoint);
        }

        public UploadedInvoicesStates(UserIdentity userIdentity, string itemId, string baseEndpointRead)
        {
            // The company overview is served by the read API (BaseCompanyOverviewEndpoint equals
            // BaseB2bReadEndpoint in every environment), so the given read URL serves both.
            Initialize(userIdentity, itemId, baseEndpointRead, baseEndpointRead);
        }

        public UploadedInvoicesStates(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointCompanyOverview)
        {
            Initialize(userIdentity, itemId, baseEndpointRead, baseEndpointCompanyOverview);
        }

        private void Initialize(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointCompanyOverview)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;

            this.clientB2bRead = new RestClient(baseEndpointRead);
            this.companyOverviews = CompanyOverviewsFactory.Create(userIdentity, itemId, baseEndpointCompanyOverview);
        }

        UploadedInvoiceState IUploadedInvoicesStates.GetUploadedInvoiceState(string hubId)
        {
            RestRequest request = CreateInvoiceStateRestRequest(hubId);
            RestSharpLogger.WriteRequest(clientB2bRead, request);
            IRestResponse response = clientB2bRead.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                // A single state is translated from one JSON resource, while listings use
                // TranslateActiveResources on paged resources.
                return InvoiceResourceTranslator.Translate(InvoiceResource.FromJson(response.Content));
            }

            var exeption = Error.GetExeption(response);
            Logger.Instance.WriteError(exeption);
            throw exeption;
        }

        private RestRequest CreateInvoiceStateRestRequest(string hubId)
        {
            RestRequest request = new RestRequest("/invoices/{hubId}", Method.GET);

            // An empty correlation id makes AddHeaderParameters generate a fresh one for this lone
            // request.
            AddHeaderParameters(request, "application/hal+json", string.Empty);

            request.AddUrlSegment("hubId", hubId);

            return request;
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
            request.AddHeader("X-Request-ID", UID.Generate());
            // Listing requests pass a shared id so that all pages of one listing are correlated; a
            // null or empty id falls back to a newly generated one.
            request.AddHeader("X-Correlation-ID", string.IsNullOrEmpty(correlationId) ? UID.Generate() : correlationId);
        }

        private bool IsResponseOk(IRestResponse response)
        {
            return response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted;
        }

        UploadedInvoiceState[] IUploadedInvoicesStates.GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria)
        {
            // The overview check comes first: with no active or rejected changes the method
            // returns an empty array and sends no listing request at all.
            if (!ThereAreInvoicesChanged(selectionCriteria))
            {
                return new UploadedInvoiceState[0];
            }

            // Twenty items per page; for example, 45 matching invoices arrive as pages of 20, 20
            // and 5, which takes three requests.
            var pagination = new Pagination() { PageSize = 20 };

            return GetUploadedInvoicesStates(selectionCriteria, pagination).ToArray();
        }

        private bool ThereAreInvoicesChanged(ActiveInvoicesStatesSelectionCriteria selectionCriteria)
        {
            string companyId = selectionCriteria.SenderId;

            // LastStatusChangeDateFrom is read with .Value, so a null start time throws
            // InvalidOperationException here, before any request is sent.
            CompanyOverview co = companyOverviews.GetCompanyOverview(companyId, selectionCriteria.LastStatusChangeDateFrom.Value);

            // Either flag on its own is enough to trigger the full listing.
            return co.ThereAreActiveInvoicesModified || co.ThereAreRejectedInvoicesModified;
        }

        private IEnumerable<UploadedInvoiceState> GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria, Pagination pagination)
        {
            // Generated once per listing and passed to the first request and to every next-page
            // request.
            var correlationId = UID.Generate();
            RestRequest request = CreateInvoicesStatesRestRequest(selectionCriteria, pagination.PageSize, correlationId);
            RestSharpLogger.WriteRequest(clientB2bRead, request);
            IRestResponse response = clientB2bRead.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                var invoiceStatesListResult = new List<UploadedInvoiceState>();
                InvoiceResources first = InvoiceResources.FromJson(response.Content);
                invoiceStatesListResult.AddRange(InvoiceResourceTranslator.TranslateActiveResources(first));

                // Each pass replaces first with the next page, so the loop ends when a page
                // reports no next page or gives no usable next link.
                while (first.page.hasNext)
                {
                    // The next link is made relative to the client's base URL, so it can be sent
                    // through the same RestClient with the same headers.
                    string nextRelativeUrl = first._links.GetRelativeNextUrl(clientB2bRead.BaseUrl.AbsoluteUri);
                    if (!string.IsNullOrEmpty(nextRelativeUrl))
                    {
                        first = GetNextInvoiceResources(nextRelativeUrl, correlationId);
                        invoiceStatesListResult.AddRange(InvoiceResourceTranslator.TranslateActiveResources(first));
                    }
                    else
                    {
                        break;
                    }
                }

                return invoiceStatesListResult;
            }

            var exeption = Error.GetExeption(response);
            Logger.Instance.WriteError(exeption);
            throw exeption;
        }

        private InvoiceResources GetNextInvoiceResources(string nextResource, string correlationId)
        {
            // No method is given, so RestSharp's default GET is used, with the relative next-page
            // URL as the resource.
            var request = new RestRequest(nextResource);
            AddHeaderParameters(request, "application/hal+json", correlationId);
            RestSharpLogger.WriteRequest(clientB2bRead, request);
            IRestResponse response = clientB2bRead.Execute(request);
            RestSharpLogger.WriteResponse(response);

            // A failed next page aborts the whole listing, and the pages already read are lost
            // along with the thrown exception.
            if (!IsResponseOk(response))
            {
                var exception = Error.GetExeption(response);
                Logger.Instance.WriteError(exception);
                throw exception;
            }

            return InvoiceResources.FromJson(response.Content);
        }

        private RestRequest CreateInvoicesStatesRestRequest(ActiveInvoicesStatesSelectionCriteria selectionCriteria, int pageSize, string correlationId)
        {
            RestRequest request = new RestRequest("/invoices", Method.GET);

            AddHeaderParameters(request, "application/hal+json", correlationId);

            request.AddQueryParameter("size", pageSize.ToString());
            request.AddQueryParameter("ownerId", selectionCriteria.SenderId);
            // The start time is sent as Unix time, the same conversion used for the overview
            // request.
            request.AddQueryParameter("lastTimestampFrom", selectionCriteria.LastStatusChangeDateFrom.Value.ToUnixDateTime().ToString());
            request.AddQueryParameter("active", "true");

            return request;
        }
    }
}
