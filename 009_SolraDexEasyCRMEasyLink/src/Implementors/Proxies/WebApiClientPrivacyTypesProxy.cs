/*
 * Proxy of the PrivacyTypes controller: only the record operations of the base class.
 */
using SolraDex.EasyCRM.EasyLink.Contracts;
using SolraDex.EasyCRM.EasyLink.Contracts.Proxies;

namespace SolraDex.EasyCRM.EasyLink.Implementors.Proxies
{
    public class WebApiClientPrivacyTypesProxy : WebApiClientBusinessObjectProxy, IWebApiClientPrivacyTypesProxy
    {
        public WebApiClientPrivacyTypesProxy(IWebApiClientAuthentication clientAuthentication) : base(clientAuthentication)
        {
        }

        public override string Controller => "PrivacyTypes";
    }
}
