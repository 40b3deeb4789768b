/*
 * Adapts the core registry lookup for COM callers: it holds the core instance it is given and
 * wraps each result in an Interop CompanyRegistry that forwards Id, FiscalId and IsUUID.
 */
using LorbeZo.Registry.Plugins.ApiREST;
using LorbeZo.Security;

namespace LorbeZo.Registry.Interop
{
	internal class CompanyRegistries : ICompanyRegistries
	{
		private LorbeZo.Registry.ICompanyRegistries companyRegistries;

		internal CompanyRegistries(LorbeZo.Registry.ICompanyRegistries companyRegistries)
		{
			this.companyRegistries = companyRegistries;
		}


		CompanyRegistry ICompanyRegistries.GetCompanyRegistryByFiscalId(string fiscalId)
		{
			return new CompanyRegistry(companyRegistries.GetCompanyRegistryByFiscalId(fiscalId));
		}
	}
}
