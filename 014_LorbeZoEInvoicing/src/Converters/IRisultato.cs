namespace LorbeZo.EInvoicing.Converters
{
    /// <summary>
    /// Rappresenta la struttura per mappare il risultato della trasformazione
    /// nella forma del contenuto html FatturaPA
    /// </summary>
    public interface IRisultato
    {
        /// <summary>
        /// Contenuto della trasformazione nella forma html FatturaPA
        /// </summary>
        string html { get; set; }
    }
}
