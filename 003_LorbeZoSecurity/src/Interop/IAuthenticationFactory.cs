/*
 * COM contract for the factory that turns an application identity and a target environment into a
 * sign-in object.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("45F4E409-0FDF-45E0-8492-43BB8F83A411")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAuthenticationFactory
    {
        IAuthentication Create(
            ApplicationIdentity applicationIdentity, 
            TargetEnvironmnetType targetEnvironmnetType);
    }
}
