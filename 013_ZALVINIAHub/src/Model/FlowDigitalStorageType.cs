namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Rappresenta l'elenco dei possibili gestori Backup documenti documentale.
    /// </summary>
    public enum FlowDigitalStorageType
    {
        /// <summary>
        /// Nessun sistema di backup attivo
        /// </summary>
        None = 0,

        /// <summary>
        /// Backup documentale attivo con Conservazione a Norma - Responsabile Conservazione CCT
        /// </summary>
        CCT = 1
    }
}
