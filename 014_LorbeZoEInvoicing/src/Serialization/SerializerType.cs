namespace LorbeZo.EInvoicing.Serialization
{
    /// <summary>
    /// Riferisce il tipo di serializzazione
    /// </summary>
    internal enum SerializerType
    {
        /// <summary>
        /// Json
        /// </summary>
        Json
    }
}
