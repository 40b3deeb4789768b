namespace LorbeZo.EInvoicing.Converters
{
    /// <summary>
    /// Rappresenta la struttura degli stili di trasformazione dal formato XML a quello HTML e PDF
    /// </summary>
    public interface IAppStyle
    {
        /// <summary>
        /// Fattura passata
        /// </summary>
        string xmlFattura { get; set; }
        /// <summary>
        /// Formato richiesto <see cref="InvoiceFormatConverterType"/>
        /// </summary>
        string modo { get; set; }
        /// <summary>
        /// Contenuto della trasformazione <see cref="IRisultato"/> <see cref="IAllegati"/>
        /// </summary>
        string qualecontenuto { get; set; }
    }
}
