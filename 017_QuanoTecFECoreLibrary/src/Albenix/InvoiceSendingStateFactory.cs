using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    /// <summary>
    /// The sending state of an SdI document from its hub status; a status that says nothing of
    /// the SdI outcome gives Undefined.
    /// </summary>
    internal static class InvoiceSendingStateFactory
    {
        public static InvoicePASendingState Create(HubIdStatus hubStatus)
        {
            switch (hubStatus)
            {
                case HubIdStatus.Sent: return InvoicePASendingState.WaitingForResult;
                case HubIdStatus.Delivered: return InvoicePASendingState.Delivered;
                case HubIdStatus.FailedDelivery: return InvoicePASendingState.FailedDelivery;
                case HubIdStatus.RejectedBySdI: return InvoicePASendingState.Rejected;
                case HubIdStatus.Undeliverable: return InvoicePASendingState.Undeliverable;
                case HubIdStatus.Accepted:
                case HubIdStatus.Refuse: return InvoicePASendingState.ResultReceived;
                case HubIdStatus.NoAnswer: return InvoicePASendingState.ExpiryTimeLimits;
                default: return InvoicePASendingState.Undefined;
            }
        }
    }
}
