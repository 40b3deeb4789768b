namespace LorbeZo.Registry
{
	/// <summary>
	/// Accesso allo strumento Registry di LorbeZo per mezzo dei suoi servizi REST.
	/// </summary>
	public interface ICompanyRegistries
    {
		/// <summary>
		/// Restituisce l’Id e la P. IVA di tutte le aziende che matchano con la P. IVA specificata.
		/// </summary>
		/// <param name="fiscalId">La Partita IVA italiana o Codice Fiscale dell’azienda di cui recuperare l’Id e la P. IVA.</param>
		CompanyRegistry GetCompanyRegistryByFiscalId(string fiscalId);
    }
}
