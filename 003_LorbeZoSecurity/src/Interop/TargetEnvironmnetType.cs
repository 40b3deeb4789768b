/*
 * COM copy of the core environment enum. The factory casts between the two by number.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("B4A1BE57-AD89-4A26-BB84-F9CC2488EB12")]
    public enum TargetEnvironmnetType
    {
        [DispId(0)]
        Test = 1,

        [DispId(1)]
        Production = 2
    }
}
