/*
 * Adds to the status controller a search that returns, a page at a time, the ids of statuses whose
 * description equals the given text. It fills in an OData filter with newest-id-first order and
 * calls the shared SearchIds action; every other record operation comes from the base class, aimed
 * at the controller named at the end.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using System;
using System.Threading.Tasks;
using SolraDex.EasyCRM.EasyLink.Utils;
using System.Net.Http;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientAnagraphicStatusesProxy : WebApiClientBusinessObjectProxy, IWebApiClientAnagraphicStatusesProxy
    {
        /// <summary>
        /// Operations: findIdsByDescription
        /// </summary>
        /// <param name="description">CRM BO field 'description'.</param>
        /// <param name="skip">number of items to be skipped (default=0).</param>
        /// <param name="top">number of items to be returned (default=100).</param>
        /// <returns>The list of CRM Anagraphic state Id(s) matching the description filter, or an empty list if nothing could be found.</returns>
        public async Task<long[]> FindIdsByDescription(string description, int skip = 0, int top = 100)
        {
            // Single quotes are doubled so the value stays one literal: Joe's becomes 'Joe''s';
            // null gives an empty literal.
            var querystring = $"$filter=description eq '{Uri.EscapeDataString(description?.Replace("'", "''") ?? string.Empty)}'&$orderby=id desc&$top={top}&$skip={skip}";

            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        public WebApiClientAnagraphicStatusesProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        /// <summary>
        /// The route segment is AnagraphicStates, not the word in the class name; requests from
        /// this proxy and its inherited methods all go there.
        /// </summary>
        public override string Controller => "AnagraphicStates";
    }
}
