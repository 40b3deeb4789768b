using LorbeZo.Security;

namespace LorbeZo.EInvoicing
{
    /// <summary>
    /// Builds the REST company overviews, for an environment or for an explicit base URL (the read
    /// API's).
    /// </summary>
    public static class CompanyOverviewsFactory
    {
        public static ICompanyOverviews Create(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Plugins.ApiREST.CompanyOverviews(userIdentity, itemId, targetEnvironmnetType);
        }

        public static ICompanyOverviews Create(UserIdentity userIdentity, string itemId, string baseUrl)
        {
            return new Plugins.ApiREST.CompanyOverviews(userIdentity, itemId, baseUrl);
        }
    }
}
