/*
 * Proxy of the FreeFieldsDefinitions controller: only the record operations of the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientFreeFieldsDefinitionsProxy : WebApiClientBusinessObjectProxy, IWebApiClientFreeFieldsDefinitionsProxy
    {
        public WebApiClientFreeFieldsDefinitionsProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "FreeFieldsDefinitions";
    }
}
