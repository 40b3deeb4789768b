/*
 * Holder of the CRM enumerations; 001 imports it with `using static` (no member of it is used yet).
 */
namespace ObraTia.EasyCrm.Core
{
    public static class CrmEnum
    {
    }
}
