/*
 * COM sign-in contract that takes the credential as two strings and returns the COM identity
 * wrapper.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("6F6AC07E-32EB-4C65-84CD-F99A4624FF8C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAuthentication
    {
        UserIdentity Authenticate(string id, string secret);
    }
}
