using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Sending
{
    /// <summary>
    /// Builds the REST invoices sender, for an environment or for explicit read/write base URLs.
    /// </summary>
    public static class InvoicesSenderFactory
    {
        public static IInvoicesSender Create(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Plugins.ApiREST.Sending.InvoicesSender(userIdentity, itemId, targetEnvironmnetType);
        }

        public static IInvoicesSender Create(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            return new Plugins.ApiREST.Sending.InvoicesSender(userIdentity, itemId, baseEndpointRead, baseEndpointWrite);
        }
    }
}
