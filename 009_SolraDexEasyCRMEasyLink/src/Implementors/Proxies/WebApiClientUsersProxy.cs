/*
 * Adds to the users controller a page of all users, newest id first, through the Search action,
 * and the user the current credentials belong to, through GetMe; every other record operation
 * comes from the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SolraDex.EasyCRM.EasyLink.Utils;
using System.Net.Http;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientUsersProxy : WebApiClientBusinessObjectProxy, IWebApiClientUsersProxy
    {
        /// <summary>
        /// Operations: getAllUsers
        /// </summary>
        /// <param name="skip">number of items to be skipped.</param>
        /// <param name="top">number of items to be returned.</param>
        public async Task<JArray> GetAllUsers(int skip, int top)
        {
            var querystring = $"$orderby=id desc&$top={top}&$skip={skip}";

            return await HttpUtils.ExecuteRequest<JArray>(GetServiceUri(Controller, null, "Search", querystring: querystring),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        /// <summary>
        /// Operations: getMe (the user of the token or key in use)
        /// </summary>
        public async Task<JObject> GetMe()
        {
            return await HttpUtils.ExecuteRequest<JObject>(GetServiceUri(Controller, null, "GetMe"),
                HttpMethod.Get, ApplicationName, Options, authTokenContainer: GetAuthTokenContainer());
        }

        public WebApiClientUsersProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "Users";
    }
}
