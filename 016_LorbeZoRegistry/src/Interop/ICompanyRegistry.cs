using System;
using System.Runtime.InteropServices;

namespace LorbeZo.Registry.Interop
{
	/// <summary>
	/// Rappresenta i risultati dell’interrogazione di <see cref="LorbeZo.Registry.ICompanyRegistries"/>.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("212904C6-2BBE-46E2-BCED-F7E4F7FF2CEF")]
	public interface ICompanyRegistry
    {
		/// <summary>
		/// Ottiene l’identificativo dell’Azienda richiesta.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Ottiene la Partita IVA italiana o Codice Fiscale dell’Azienda richiesta.
		/// </summary>
		string FiscalId { get; }

		/// <summary>
		/// Ottiene se l'identificativo dell'Azienda richiesta è un UUID.
		/// </summary>
		bool IsUUID { get; }
    }
}
