namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// A signing service (SigningServiceType): signs an invoice and gives back the signed file.
    /// </summary>
    public interface ISigningInvoice
    {
        void SignInvoice(Invoice invoice);
        SignedInvoice RetrieveSignedInvoice(Invoice invoice);
        bool IsInvoiceSigned(Invoice invoice);
    }
}
