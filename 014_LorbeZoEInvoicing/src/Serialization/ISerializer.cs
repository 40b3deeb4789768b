namespace LorbeZo.EInvoicing.Serialization
{
    /// <summary>
    /// Serializza e deserializza un entita generica
    /// </summary>
    /// <typeparam name="T">Tipo dell'entità</typeparam>
    public interface ISerializer<T>
    {
        /// <summary>
        /// Serializza le proprietà pubbliche dell'entità specificata in ingresso
        /// </summary>
        /// <param name="obj">Entità da serializzare</param>
        /// <returns></returns>
        string Serialize(T obj);

        /// <summary>
        /// Deserializza in ingresso una stringa e la trasforma in un entità di tipo specificato
        /// </summary>
        /// <param name="input">Stringa in ingresso da convertire che e' stata generata 
        /// da una precedente Serialize dello stesso tipo 
        /// </param>
        /// <returns></returns>
        T Deserialize(string input);
    }
}
