/*
 * Lets the data provider dress the running application: a provider that is also an ISkin applies
 * its skin; any other provider leaves the default look.
 */
using System.Windows;
using ObraTia.EasyCrm.Core;

namespace SolraDex.EasyCRM.EasyLink.WPF.UiFwk
{
    public static class SkinResource
    {
        public static void Add(Application application, IDataProvider dataProvider)
        {
            if (application != null && dataProvider is ISkin skin)
            {
                skin.ApplySkin();
            }
        }
    }
}
