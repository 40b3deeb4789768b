/*
 * Proxy of the Leads controller: only the record operations of the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientLeadsProxy : WebApiClientBusinessObjectProxy, IWebApiClientLeadsProxy
    {
        public WebApiClientLeadsProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "Leads";
    }
}
