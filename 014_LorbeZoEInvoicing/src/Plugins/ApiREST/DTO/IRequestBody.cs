namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    /// <summary>
    /// Proprietà e metodi per i body di una richiesta API REST
    /// </summary>
    internal interface IRequestBody
    {
        /// <summary>
        /// Serializza il body in Json
        /// </summary>
        /// <returns></returns>
        string ToJson();
    }
}
