/*
 * Adds to the zone controller three id searches that page through zones matching a code, a
 * description or a parent zone. Each builds an OData filter with newest-id-first order and skip
 * and top paging, then calls the shared SearchIds action with the base class's credentials and
 * options.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using System;
using System.Threading.Tasks;
using SolraDex.EasyCRM.EasyLink.DataModels;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SolraDex.EasyCRM.EasyLink.Utils;
using System.Net.Http;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    /// <summary>
    /// Gets a proxy for <see cref="IWebApiClient"/> that works on zones BO.
    /// </summary>
    public class WebApiClientZoneProxy : WebApiClientBusinessObjectProxy, IWebApiClientZoneProxy
    {
        /// <summary>
        /// BO controller.
        /// </summary>
        public override string Controller => "Zones";

        /// <summary>
        /// Operations: findIdsByCode
        /// </summary>
        /// <param name="code">CRM BO field 'code'.</param>
        /// <param name="skip">number of items to be skipped (default=0).</param>
        /// <param name="top">number of items to be returned (default=100).</param>
        /// <returns>The list of CRM Zone(s) Ids matching the code filter, or an empty list if nothing could be found.</returns>
        public async Task<long[]> FindIdsByCode(string code, int skip = 0, int top = 100)
        {
            // Single quotes are doubled so the value stays one string literal: code O'Neil becomes
            // code eq 'O''Neil'. A null code gives code eq '' because the null result interpolates
            // as empty.
            var querystring = $"$filter=code eq '{Uri.EscapeDataString(code?.Replace("'", "''") ?? string.Empty)}'&$orderby=id desc&$top={top}&$skip={skip}";

            // Sorting by id descending keeps page order stable, so skip 100 with top 100 returns
            // ids 101 to 200 of that order.
            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Operations: findIdsByDescription
        /// </summary>
        /// <param name="description">CRM BO field 'description'.</param>
        /// <param name="skip">number of items to be skipped (default=0).</param>
        /// <param name="top">number of items to be returned (default=100).</param>
        /// <returns>The list of CRM Zone(s) Ids matching the description filter, or an empty list if nothing could be found.</returns>
        public async Task<long[]> FindIdsByDescription(string description, int skip = 0, int top = 100)
        {
            // Same quoting rule as the code search, applied to the description field.
            var querystring = $"$filter=description eq '{Uri.EscapeDataString(description?.Replace("'", "''") ?? string.Empty)}'&$orderby=id desc&$top={top}&$skip={skip}";

            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Operations: findIdsByParentId
        /// </summary>
        /// <param name="parentZoneId">CRM BO reference field 'Parent Zone'.</param>
        /// <param name="skip">number of items to be skipped (default=0).</param>
        /// <param name="top">number of items to be returned (default=100).</param>
        /// <returns>The list of CRM Zone(s) Ids matching the parent zone id filter, or an empty list if nothing could be found.</returns>
        public async Task<long[]> FindIdsByParentId(long parentZoneId, int skip = 0, int top = 100)
        {
            // The parent id is numeric, so it is written without quotes; parent 42 gives
            // parentZone eq 42.
            var querystring = $"$filter=parentZone eq {parentZoneId}&$orderby=id desc&$top={top}&$skip={skip}";

            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Internal, so only code in this assembly can build a zone proxy; the public ones below
        /// have public constructors.
        /// </summary>
        internal WebApiClientZoneProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }
    }
}
