namespace LorbeZo.EInvoicing.Converters
{
    /// <summary>
    /// Indica il tipo di convertitore di formato
    /// </summary>
    public enum InvoiceFormatConverterType
    {
        /// <summary>
        /// Non definito
        /// </summary>
        Undefined,
        /// <summary>
        /// Html
        /// </summary>
        Html,
        /// <summary>
        /// Pdf
        /// </summary>
        Pdf
    }
}
