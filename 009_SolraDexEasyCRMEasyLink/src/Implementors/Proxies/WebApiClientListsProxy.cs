/*
 * Proxy of the Lists controller: only the record operations of the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientListsProxy : WebApiClientBusinessObjectProxy, IWebApiClientListsProxy
    {
        public WebApiClientListsProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "Lists";
    }
}
