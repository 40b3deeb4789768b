namespace LorbeZo.EInvoicing.Receiving
{
    using System;

    /// <summary>
    /// An invoice the hub received for a recipient.
    /// </summary>
    public class ReceivedInvoice
    {
        public string HubId { get; set; }

        public string StatusName { get; set; }

        public DateTime LastTimestamp { get; set; }

        public DateTime IssueDate { get; set; }

        public string DocumentNumber { get; set; }

        public string TransmitterId { get; set; }

        public string SenderId { get; set; }

        public string SenderName { get; set; }

        public string RecipientId { get; set; }

        public string RecipientName { get; set; }

        public DateTime ReceivedOn { get; set; }

        public string SdiId { get; set; }

        public string FileName { get; set; }

        public string FlowType { get; set; }

        /// <summary>
        /// True for invoices that came through the SdI (flow types starting with "SDI"), false for
        /// other flows such as CSV imports.
        /// </summary>
        public bool IsSdiFlow()
        {
            return FlowType != null && FlowType.StartsWith("SDI", StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Selects the invoices received by a recipient whose state changed from a date on.
    /// </summary>
    public class ReceiveInvoicesSelectionCriteria
    {
        public string RecipientId { get; set; }

        public DateTime? LastStatusChangeDateFrom { get; set; }
    }
}
