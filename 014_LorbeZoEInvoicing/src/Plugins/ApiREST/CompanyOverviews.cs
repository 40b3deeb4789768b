/*
 * Asks the read API whether one company has invoices that changed since a given time. Both
 * constructors end in Initialize, which stores the identity and item id and builds one RestClient
 * on the overview base URL; the environment constructor gets that URL from BaseB2BEndpoints.
 * GetCompanyOverview POSTs a single company entry to /items/overview and, on 200 or 202,
 * translates the reply and returns its first overview, or the default when the list is empty. Any
 * other status becomes an exception that is logged and then thrown.
 */
using RestSharp;
using System;
using System.Linq;
using System.Net;
using LorbeZo.Diagnostic;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    internal class CompanyOverviews : ICompanyOverviews
    {
        private UserIdentity userIdentity;
        private string itemId;
        private RestClient clientCompanyOverview;

        public CompanyOverviews(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            var baseEndpoint = new BaseB2BEndpoints(targetEnvironmnetType);
            Initialize(userIdentity, itemId, baseEndpoint.BaseCompanyOverviewEndpoint);
        }

        public CompanyOverviews(UserIdentity userIdentity, string itemId, string baseUrl)
        {
            Initialize(userIdentity, itemId, baseUrl);
        }

        private void Initialize(UserIdentity userIdentity, string itemId, string companyOverviewBaseUrl)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;

            this.clientCompanyOverview = new RestClient(companyOverviewBaseUrl);
        }

        CompanyOverview ICompanyOverviews.GetCompanyOverview(string companyId, DateTime lastTimestampFrom)
        {
            RestRequest request = CreateCompanyOverviewRequest(companyId, lastTimestampFrom);

            RestSharpLogger.WriteRequest(clientCompanyOverview, request);
            IRestResponse response = clientCompanyOverview.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                return OverviewsResponseTranslator.TranslateCompanyOverviewsResponse(OverviewsResponse.FromJson(response.Content)).FirstOrDefault();
            }

            // Error.GetExeption turns the failed response into the exception that is logged and
            // thrown here.
            var exeption = Error.GetExeption(response);
            Logger.Instance.WriteError(exeption);
            throw exeption;
        }

        private RestRequest CreateCompanyOverviewRequest(string companyId, DateTime lastTimestampFrom)
        {
            // size=1 matches the single company entry placed in the body.
            RestRequest request = new RestRequest("/items/overview?size=1", Method.POST);

            // An Accept value of * leaves the reply format to the server.
            AddHeaderParameters(request, "*");

            var requestBody = new OverviewsRequest();
            // The active and passive timestamps both get the same start time, converted to Unix
            // time by ToUnixDateTime.
            var company = new OverviewsRequest.Company() { itemId = companyId, lastTimestampActive = lastTimestampFrom.ToUnixDateTime(), lastTimestampPassive = lastTimestampFrom.ToUnixDateTime() };
            requestBody.items.Add(company);

            request.RequestFormat = DataFormat.Json;
            request.AddBody(requestBody);

            return request;
        }

        private void AddHeaderParameters(RestRequest request, string acceptFormat)
        {
            request.AddHeader("Accept", acceptFormat);
            request.AddHeader("Authorization", "Bearer " + userIdentity.Token);
            request.AddHeader("User-Agent", userIdentity.ApplicationIdentity.UserAgent);
            request.AddHeader("X-App-Name", userIdentity.ApplicationIdentity.ApplicationCode);
            request.AddHeader("X-App-Version", userIdentity.ApplicationIdentity.ApplicationVersion);
            request.AddHeader("X-User-ID", userIdentity.UserId);
            request.AddHeader("X-Item-ID", itemId);
            // New request and correlation ids are generated on every call, so each overview
            // request stands alone.
            request.AddHeader("X-Request-ID", UID.Generate());
            request.AddHeader("X-Correlation-ID", UID.Generate());
        }

        private bool IsResponseOk(IRestResponse response)
        {
            return response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Accepted;
        }
    }
}
