/*
 * Proxy of the Tags controller: only the record operations of the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientTagsProxy : WebApiClientBusinessObjectProxy, IWebApiClientTagsProxy
    {
        public WebApiClientTagsProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "Tags";
    }
}
