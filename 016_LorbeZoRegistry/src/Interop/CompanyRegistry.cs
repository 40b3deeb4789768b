using System;
using System.Runtime.InteropServices;

using LorbeZo.Registry;

namespace LorbeZo.Registry.Interop
{
	/// <summary>
	/// Rappresenta i risultati dell’interrogazione di <see cref="ICompanyRegistries"/>.
	/// </summary>
	[ComVisible(true)]
	[ProgId("LorbeZo.Registry.Interop.CompanyRegistry")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(ICompanyRegistry))]
	[Guid("8672275E-695D-4978-B973-764FF9F28789")]
	public class CompanyRegistry : ICompanyRegistry
	{
		/// <summary>
		/// Every property reads from this wrapped instance, so it must not be null.
		/// </summary>
		private LorbeZo.Registry.CompanyRegistry companyRegistry;

		/// <summary>
		/// Ottiene l’identificativo dell’Azienda richiesta.
		/// </summary>
		public string Id
		{
			get { return this.companyRegistry.Id; }
		}

		/// <summary>
		/// Ottiene la Partita IVA italiana o Codice Fiscale dell’Azienda richiesta.
		/// </summary>
		public string FiscalId
		{
			get { return this.companyRegistry.FiscalId; }
		}

		public bool IsUUID
		{
			// Passes on the length-based test: ids longer than 20 characters count as UUID.
			get { return this.companyRegistry.IsUUID; }
		}

		public CompanyRegistry(LorbeZo.Registry.CompanyRegistry companyRegistry)
		{
			this.companyRegistry = companyRegistry;
		}
	}
}
