/*
 * Concrete adapter that uses the base constructor's configuration and default log folder
 * unchanged.
 */
using log4net;

namespace ObraTia.EasyCrm.Core
{
    public class EasyCrmLog4netAdapter : BaseLog4netAdapter
    {
        public EasyCrmLog4netAdapter()
            : base()
        { 
        }
    }
}
