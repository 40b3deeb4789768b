/*
 * Dual COM interface for the application identity. It can be used through early-bound calls and by
 * late-bound scripting clients.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("8726801F-5F3F-46D7-9C57-EC43CD23C78E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IApplicationIdentity
    {
        string UserAgent { get; set; }

        string ApplicationCode { get; set; }

        string ApplicationVersion { get; set; }
    }
}
