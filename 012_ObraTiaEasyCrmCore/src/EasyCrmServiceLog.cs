/*
 * Exposes one shared EasyCrmLog4netAdapter through the inherited static Instance.
 */
namespace ObraTia.EasyCrm.Core
{
    public class EasyCrmServiceLog : ObraTia.EasyCrm.Core.Fwk.Singleton<EasyCrmLog4netAdapter>
    {


    }
}
