namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// Indica l'ambiente di esecuzione  
    /// </summary>
    public enum TargetEnvironmnetType
    {
        /// <summary>
        /// Test
        /// </summary>
        Test = 1,

        /// <summary>
        /// Produzione
        /// </summary>
        Production = 2
    }
}
