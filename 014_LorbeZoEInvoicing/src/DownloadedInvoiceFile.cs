namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// An invoice file downloaded from the hub; Name comes from the Content-Disposition header.
    /// </summary>
    public class DownloadedInvoiceFile
    {
        public DownloadedInvoiceFile(string hubId)
        {
            HubId = hubId;
        }

        public string HubId { get; private set; }

        public string Name { get; set; }

        public byte[] Content { get; set; }
    }
}
