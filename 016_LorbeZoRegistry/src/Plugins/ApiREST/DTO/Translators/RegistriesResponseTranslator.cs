using System.Collections.Generic;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO.Translators
{
	/// <summary>
	/// Classe di utilità per la traduzione da Dto RegistriesResponse a Dto <see cref="CompanyRegistry"/>.
	/// </summary>
	internal static class RegistriesResponseTranslator
	{
		internal static IEnumerable<CompanyRegistry> TranslateRegistriesResponse(RegistriesResponse registriesResponse)
		{
			List<CompanyRegistry> companyRegistries = new List<CompanyRegistry>();
			foreach(var item in registriesResponse.items)
			{
				// Each item must carry item.base.identifier; a missing level makes this throw a
				// NullReferenceException.
				CompanyRegistry companyRegistry = new CompanyRegistry(item.item.@base.id, item.item.@base.identifier.taxId);
				companyRegistries.Add(companyRegistry);
			}
			return companyRegistries;
		}
	}
}
