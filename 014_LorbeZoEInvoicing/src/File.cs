namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// A named file: an invoice or one of its attachments.
    /// </summary>
    public class File
    {
        public string Name { get; set; }

        public byte[] Content { get; set; }
    }
}
