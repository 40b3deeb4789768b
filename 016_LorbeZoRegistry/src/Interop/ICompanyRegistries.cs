using System;
using System.Runtime.InteropServices;

namespace LorbeZo.Registry.Interop
{
	/// <summary>
	/// Accesso allo strumento Registry di LorbeZo per mezzo dei suoi servizi REST.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("2BEA14FA-1092-421E-8F88-A4A683686ABF")]
	public interface ICompanyRegistries
    {
		/// <summary>
		/// Restituisce l’Id e la P. IVA di tutte le aziende che matchano con la P. IVA specificata.
		/// </summary>
		/// <param name="fiscalId">La Partita IVA italiana o Codice Fiscale dell’azienda di cui recuperare l’Id e la P. IVA.</param>
		CompanyRegistry GetCompanyRegistryByFiscalId(string fiscalId);
	}
}
