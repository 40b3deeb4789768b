namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Contiene l'elenco dei tipi di file
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// Sconosciuto
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Indica formato Extensible Markup Language
        /// </summary>
        XML = 1,

        /// <summary>
        /// Indica formato Portable Document Format
        /// </summary>
        PDF = 2,

        // Names the callers use for the invoice XML.
        INVOICEXML = XML,
        Invoice = XML
    }
}
