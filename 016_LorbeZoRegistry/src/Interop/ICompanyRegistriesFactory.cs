using System;
using System.Runtime.InteropServices;

namespace LorbeZo.Registry.Interop
{
	/// <summary>
	/// Classe di Factory per la costruzione di istanze di <see cref="ICompanyRegistries"/>.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("390F1E1F-AD77-42C8-A401-00EDB4524D96")]
	public interface ICompanyRegistriesFactory
    {
		/// <summary>
		/// Esegue il metodo di creazione di un'istanza specializzata di <see cref="ICompanyRegistries"/>.
		/// </summary>
		/// <param name="userAgent"> Nome dell’applicazione chiamante.</param>
		/// <param name="applicationCode"> Nome precedentemente concordato dell’applicazione chiamante.</param>
		/// <param name="applicationVersion"> Versione dell’applicazione chiamante.</param>
		/// <param name="token"> Token OAuth2 di riferimento fornito dall’issuer OAuth2 di LorbeZo.</param>
		/// <param name="userId"> Utente di riferimento.</param>
		/// <param name="itemId">Item dell'Azienda alla quale rivolgere la chiamata.</param>
		/// <returns>L'instanza coretta di <see cref="ICompanyRegistries"/>.</returns>
		ICompanyRegistries Create(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, TargetEnvironmnetType targetEnvironmnetType);
		/// <summary>
		/// Overload that takes the base address directly; no environment is chosen.
		/// </summary>
		ICompanyRegistries CreateByBaseEndpoint(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, string baseEndpoint);
	}
}
