/*
 * Entry point for COM clients. It converts the COM application identity and environment to their
 * core types and wraps the core Authentication for COM.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;
    
    [ComVisible(true)]
    [Guid("810B2D9B-74C2-4949-B6C5-A455A77D6DE7")]
    [ProgId("LorbeZo.Security.Interop.AuthenticationFactory")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IAuthenticationFactory))]
    public class AuthenticationFactory : IAuthenticationFactory
    {
        /// <summary>
        /// The enum cast goes by number, so both environment enums must keep Test = 1 and
        /// Production = 2.
        /// </summary>
        public IAuthentication Create(ApplicationIdentity applicationIdentity, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new Authentication(
                LorbeZo.Security.AuthenticationFactory.Create(
                    applicationIdentity.ToOriginalObject(),
                    (LorbeZo.Security.TargetEnvironmnetType)targetEnvironmnetType));
        }
    }
}
