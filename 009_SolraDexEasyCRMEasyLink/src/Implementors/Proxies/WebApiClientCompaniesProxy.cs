/*
 * Adds to the companies controller a search that returns, a page at a time, the ids of records whose
 * code equals the given text, newest id first, through the shared SearchIds action; every other
 * record operation comes from the base class.
 */
using System;
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using System.Threading.Tasks;
using SolraDex.EasyCRM.EasyLink.Utils;
using System.Net.Http;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientCompaniesProxy : WebApiClientBusinessObjectProxy, IWebApiClientCompaniesProxy
    {
        /// <summary>
        /// Operations: findIdsByCode
        /// </summary>
        /// <param name="code">CRM BO field 'code'.</param>
        /// <param name="skip">number of items to be skipped (default=0).</param>
        /// <param name="top">number of items to be returned (default=100).</param>
        public async Task<long[]> FindIdsByCode(string code, int skip = 0, int top = 100)
        {
            var querystring = $"$filter=code eq '{Uri.EscapeDataString(code?.Replace("'", "''") ?? string.Empty)}'&$orderby=id desc&$top={top}&$skip={skip}";

            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        public WebApiClientCompaniesProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "Companies";
    }
}
