/*
 * The factory the sync tool creates by the names in its FactoryAssembly and FactoryClass settings.
 */
using ObraTia.EasyCrm.Core;

namespace ObraTia.EasyCrm.Alrilix
{
    public class AlrilixEasyCrmDataProviderFactory : IDataProviderFactory
    {
        public IDataProvider CreateDataProvider()
        {
            return new AlrilixEasyCrmDataProvider();
        }
    }
}
