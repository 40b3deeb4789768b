namespace LorbeZo.EInvoicing.Converters
{
    /// <summary>
    /// Proprietà e metodi di un convertitore di formato
    /// </summary>
    public interface IInvoiceFormatConverter
    {
        /// <summary>
        /// Converte <paramref name="xmlInvoice"/> in base al formato 
        /// specificato dall'implementazione di <see cref="IInvoiceFormatConverter"/>
        /// </summary>
        /// <param name="xmlInvoice"></param>
        /// <returns></returns>
        string Convert(byte[] xmlInvoice);
    }
}
