/*
 * Adds to the business role controller a search that returns, a page at a time, the ids of roles
 * whose name equals the given text. It fills in an OData filter on the roleName field with
 * newest-id-first order and calls the shared SearchIds action; every other record operation comes
 * from the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using System;
using System.Threading.Tasks;
using SolraDex.EasyCRM.EasyLink.Utils;
using System.Net.Http;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientBusinessRolesProxy : WebApiClientBusinessObjectProxy, IWebApiClientBusinessRolesProxy
    {
        /// <summary>
        /// Operations: findIdsByName
        /// </summary>
        /// <param name="name">CRM BO field 'RoleName'.</param>
        /// <param name="skip">number of items to be skipped (default=0).</param>
        /// <param name="top">number of items to be returned (default=100).</param>
        /// <returns>The list of CRM Business Role(s) Ids matching the name filter, or an empty list if nothing could be found.</returns>
        public async Task<long[]> FindIdsByName(string name, int skip = 0, int top = 100)
        {
            // The filter uses roleName, not description as the other lookup tables do; single
            // quotes are doubled, so Sales' Lead becomes 'Sales'' Lead'.
            var querystring = $"$filter=roleName eq '{Uri.EscapeDataString(name?.Replace("'", "''") ?? string.Empty)}'&$orderby=id desc&$top={top}&$skip={skip}";

            return await HttpUtils.ExecuteRequest<long[]>(GetServiceUri(Controller, null, "SearchIds", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        public WebApiClientBusinessRolesProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        /// <summary>
        /// This name becomes the path segment of every request made by this proxy and by the
        /// inherited methods.
        /// </summary>
        public override string Controller => "BusinessRoles";
    }
}
