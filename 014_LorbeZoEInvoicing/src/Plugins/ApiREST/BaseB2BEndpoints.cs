/*
 * Chooses the base URLs of the read, write and company-overview REST APIs for the test or
 * production environment. Callers construct it once and then read the three properties. In both
 * environments the overview URL equals the read URL. In test the write API moves from v1 to v2
 * when IsApiWriteVersionV2Activated is true, and that method always returns true; production stays
 * on v1.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    internal class BaseB2BEndpoints
    {
        public BaseB2BEndpoints(TargetEnvironmnetType targetEnvironmnetType)
        {
            // An enum value other than Test or Production matches no case and leaves all three
            // URLs null.
            switch (targetEnvironmnetType)
            {
                case TargetEnvironmnetType.Test:
                    BaseB2bReadEndpoint = "https://b2bread-api-test.invoicehub.example/api/v2";
                    BaseB2WriteEndpoint = "https://b2bwrite-api-test.invoicehub.example/api/v1";
                    if (IsApiWriteVersionV2Activated())
                    {
                        BaseB2WriteEndpoint = "https://b2bwrite-api-test.invoicehub.example/api/v2";
                    }
                    BaseCompanyOverviewEndpoint = "https://b2bread-api-test.invoicehub.example/api/v2";
                    break;
                case TargetEnvironmnetType.Production:
                    BaseB2bReadEndpoint = "https://b2bread-api.invoicehub.example/api/v2";
                    BaseB2WriteEndpoint = "https://b2bwrite-api.invoicehub.example/api/v1";
                    BaseCompanyOverviewEndpoint = "https://b2bread-api.invoicehub.example/api/v2";
                    break;
            }
        }

        public string BaseB2bReadEndpoint { get; private set; }

        public static bool IsApiWriteVersionV2Activated()
        {
            return true;
        }

        public string BaseB2WriteEndpoint { get; private set; }

        public string BaseCompanyOverviewEndpoint { get; private set; }
    }
}
