namespace QuanoTec.FE.CoreLibrary.Encryption
{
    /// <summary>
    /// Encryption of invoice file contents with the library's own key.
    /// </summary>
    internal static class TSCrypto
    {
        private const string FileKey = "QuanoTec.FE.CoreLibrary.InvoiceFile";

        public static string Encrypt(string value)
        {
            return Crypto.Encrypt(value, FileKey);
        }

        public static string Decrypt(string value)
        {
            return Crypto.Decrypt(value, FileKey);
        }
    }
}
