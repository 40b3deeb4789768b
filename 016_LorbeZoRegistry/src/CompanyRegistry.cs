using LorbeZo.Diagnostic;
using LorbeZo.Registry.Plugins.ApiREST;
using LorbeZo.Registry.Plugins.ApiREST.DTO;
using LorbeZo.Security;

namespace LorbeZo.Registry
{
	/// <summary>
	/// Rappresenta i risultati dell’interrogazione di <see cref="ICompanyRegistries"/>.
	/// </summary>
	public class CompanyRegistry
	{
		/// <summary>
		/// Ottiene l’identificativo dell’Azienda richiesta.
		/// </summary>
		public string Id { get; private set; }

		/// <summary>
		/// Ottiene la Partita IVA italiana o Codice Fiscale dell’Azienda richiesta.
		/// </summary>
		public string FiscalId { get; private set; }

		/// <summary>
		/// Ottiene se l'identificativo dell'Azienda richiesta è un UUID.
		/// </summary>
		public bool IsUUID
		{
			// Treats any identifier longer than 20 characters as a UUID; a null Id throws here,
			// since the length is read without a check.
			get { return Id.Length > 20; }
		}

		/// <summary>
		/// Inizializza una nuova istanza di <see cref="CompanyRegistry"/>.
		/// </summary>
		/// <param name="id">L'identificativo dell’Azienda richiesta.</param>
		/// <param name="fiscalId">La Partita IVA italiana o Codice Fiscale dell’Azienda richiesta.</param>
		public CompanyRegistry(string id, string fiscalId)
		{
			// Both values are stored as given, with no null or format check.
			this.Id = id;
			this.FiscalId = fiscalId;
		}
	}
}
