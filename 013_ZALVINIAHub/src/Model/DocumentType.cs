namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Contiene l'elenco dei tipi documenti
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Valore Predefinito non impostato
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Il tipo documento fattura elettronica standard
        /// </summary>
        SDI = 1,

        /// <summary>
        /// Il tipo documento fattura elettronica B2B
        /// </summary>
        B2B = 2,

        /// <summary>
        /// Il tipo documento fattura elettronica PEC
        /// </summary>
        PEC = 3,

        /// <summary>
        /// Il tipo documento fattura elettronica EMAIL
        /// </summary>
        EMAIL = 4
    }
}
