using LorbeZo.Diagnostic;
using LorbeZo.Registry.Plugins.ApiREST;
using LorbeZo.Security;

namespace LorbeZo.Registry
{
	/// <summary>
	/// Classe di Factory per la costruzione di istanze di <see cref="ICompanyRegistries"/>.
	/// </summary>
	public static class CompanyRegistriesFactory
	{
		#region Methods

		/// <summary>
		/// Esegue il metodo di creazione di un'istanza specializzata di <see cref="ICompanyRegistries"/>.
		/// </summary>
		/// <param name="userIdentity">Identità dell'utente dell'applicazione in uso.</param>
		/// <param name="itemId">Item dell’Azienda alla quale rivolgere la chiamata.</param>
		/// <param name="targetEnvironmnetType">Deteriina se la valutazione è verso l'ambiente di produzione o di test.</param>
		/// <returns>L'instanza coretta di <see cref="ICompanyRegistries"/>.</returns>
		public static ICompanyRegistries Create(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
		{
			// Each call builds a new client bound to the fixed base address of the chosen
			// environment; nothing is cached or shared between calls.
			return new CompanyRegistries(userIdentity, itemId, targetEnvironmnetType);
		}

		/// <summary>
		/// Esegue il metodo di creazione di un'istanza specializzata di <see cref="ICompanyRegistries"/>.
		/// </summary>
		/// <param name="userIdentity">Identità dell'utente dell'applicazione in uso.</param>
		/// <param name="itemId">Item dell’Azienda alla quale rivolgere la chiamata.</param>
		/// <param name="baseEndpoint">Endpoint base per le chiamate ai servizi esposti dallo strumento Registry.</param>
		/// <returns>L'instanza coretta di <see cref="ICompanyRegistries"/>.</returns>
		public static ICompanyRegistries Create(UserIdentity userIdentity, string itemId, string baseEndpoint)
		{
			// Same as the other overload, but the base address comes from the caller, so any host
			// can be targeted, including one outside the test and production pair.
			return new CompanyRegistries(userIdentity, itemId, baseEndpoint);
		}

		#endregion
	}
}
