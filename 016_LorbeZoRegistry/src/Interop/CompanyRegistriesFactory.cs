using System;
using System.Runtime.InteropServices;

using LorbeZo.Security;
using ApplicationIdentity = LorbeZo.Security.ApplicationIdentity;

namespace LorbeZo.Registry.Interop
{
	/// <summary>
	/// Classe di Factory per la costruzione di istanze di <see cref="ICompanyRegistries"/>.
	/// </summary>
	[ComVisible(true)]
	[ProgId("LorbeZo.Registry.Interop.CompanyRegistriesFactory")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(ICompanyRegistriesFactory))]
	[Guid("7525E0FF-1FAE-4B40-A308-2DDDDCD61261")]
	public class CompanyRegistriesFactory : ICompanyRegistriesFactory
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
		/// <param name="targetEnvironmnetType">Deteriina se la valutazione è verso l'ambiente di produzione o di test.</param>
		/// <returns>L'instanza coretta di <see cref="ICompanyRegistries"/>.</returns>
		public ICompanyRegistries Create(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, TargetEnvironmnetType targetEnvironmnetType)
		{
			// The COM enum is cast by value, which only works because both enums share the values
			// 1 and 2.
			return new CompanyRegistries(Registry.CompanyRegistriesFactory.Create(new UserIdentity(new ApplicationIdentity(userAgent, applicationCode, applicationVersion), token, userId), itemId, (Registry.TargetEnvironmnetType)targetEnvironmnetType));
		}

		/// <summary>
		/// Same as Create, but with a caller-given base address instead of an environment.
		/// </summary>
		public ICompanyRegistries CreateByBaseEndpoint(string userAgent, string applicationCode, string applicationVersion, string token, string userId, string itemId, string baseEndpoint)
		{
			return new CompanyRegistries(Registry.CompanyRegistriesFactory.Create(new UserIdentity(new ApplicationIdentity(userAgent, applicationCode, applicationVersion), token, userId), itemId, baseEndpoint));
		}
	}
}
