using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Receiving
{
    /// <summary>
    /// Builds the REST invoices receiver, for an environment or for explicit read/write base URLs.
    /// </summary>
    public static class InvoicesReceiverFactory
    {
        public static IInvoicesReceiver Create(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Plugins.ApiREST.Receiving.InvoicesReceiver(userIdentity, itemId, targetEnvironmnetType);
        }

        public static IInvoicesReceiver Create(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            return new Plugins.ApiREST.Receiving.InvoicesReceiver(userIdentity, itemId, baseEndpointRead, baseEndpointWrite);
        }
    }
}
