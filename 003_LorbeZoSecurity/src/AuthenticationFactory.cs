/*
 * Hands out the internal Authentication behind IAuthentication. The environment value decides
 * which service base URL it will call.
 */
namespace LorbeZo.Security
{
    using LorbeZo.Security.ApiDto;

    public static class AuthenticationFactory
    {
        public static IAuthentication Create(ApplicationIdentity applicationIdentity, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Authentication(
                applicationIdentity,
                targetEnvironmnetType
            );
        }
    }
}
