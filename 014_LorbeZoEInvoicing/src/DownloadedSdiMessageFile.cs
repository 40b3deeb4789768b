namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// An SdI message file of an invoice; Type and Description are null when the message was
    /// downloaded alone.
    /// </summary>
    public class DownloadedSdiMessageFile
    {
        public DownloadedSdiMessageFile(string invoiceHubId, string messageId, string type, string description)
        {
            InvoiceHubId = invoiceHubId;
            MessageId = messageId;
            Type = type;
            Description = description;
        }

        public string InvoiceHubId { get; private set; }

        public string MessageId { get; private set; }

        public string Type { get; private set; }

        public string Description { get; private set; }

        public string Name { get; set; }

        public byte[] Content { get; set; }
    }
}
