/*
 * Proxy of the ContactCategories controller: only the record operations of the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientContactCategoriesProxy : WebApiClientBusinessObjectProxy, IWebApiClientContactCategoriesProxy
    {
        public WebApiClientContactCategoriesProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "ContactCategories";
    }
}
