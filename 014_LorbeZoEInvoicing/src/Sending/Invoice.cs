namespace LorbeZo.EInvoicing.Sending
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An outgoing invoice to upload: its parties, flow, file and attachments. DigitalStorage,
    /// when set, asks the hub to archive it.
    /// </summary>
    public class Invoice
    {
        public string TransmitterId { get; set; }

        public string SenderId { get; set; }

        public string RecipientId { get; set; }

        public string Id { get; set; }

        public DateTime IssueDate { get; set; }

        public string FlowType { get; set; }

        public File File { get; set; }

        public IEnumerable<File> Attachments { get; set; }

        public DigitalStorage DigitalStorage { get; set; }

        public string EmailForCourtesyMessage { get; set; }
    }

    /// <summary>
    /// Data for the hub's digital storage of an uploaded invoice.
    /// </summary>
    public class DigitalStorage
    {
        public int InvoiceTaxPeriod { get; set; }

        public DateTime InvoiceIssueDate { get; set; }
    }

    /// <summary>
    /// Selects the sent invoices of a sender whose state changed from a date on.
    /// </summary>
    public class ActiveInvoicesStatesSelectionCriteria
    {
        public string SenderId { get; set; }

        public DateTime? LastStatusChangeDateFrom { get; set; }
    }
}
