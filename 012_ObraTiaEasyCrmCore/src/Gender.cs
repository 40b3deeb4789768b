/*
 * Gender values with Undefined at zero, so an unset field defaults to it.
 */
namespace ObraTia.EasyCrm.Core
{
    public enum Gender
    {
        Undefined = 0,
        Male = 1,
        Female = 2,
    }
}
