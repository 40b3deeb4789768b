/*
 * Read-only COM contract for the sign-in result. It exposes the access token and the application
 * identity.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("D8199001-F5AD-460B-8A61-A8AF0BC4BED6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUserIdentity
    {
        ApplicationIdentity ApplicationIdentity { get; }

        string Token { get; }
    }
}
