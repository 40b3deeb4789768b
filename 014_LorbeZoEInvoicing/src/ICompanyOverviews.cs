namespace LorbeZo.EInvoicing
{
    using System;

    /// <summary>
    /// Overview delle aziende
    /// </summary>
    public interface ICompanyOverviews
    {
        /// <summary>
        /// Restituisce l'overview delle fatture disponibili per l'azienda
        /// </summary>
        /// <param name="companyId">Id azienda</param>
        /// <param name="lastTimestampFrom">Data riferimento</param>
        /// <returns>Overview dell'azienda</returns>
        CompanyOverview GetCompanyOverview(string companyId, DateTime lastTimestampFrom);
    }
}
