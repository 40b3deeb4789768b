namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// A signed invoice file as a signing service returns it.
    /// </summary>
    public class SignedInvoice
    {
        public SignedInvoice(string fileName, byte[] content)
        {
            FileName = fileName;
            Content = content;
        }

        public string FileName { get; private set; }
        public byte[] Content { get; private set; }
    }
}
