/*
 * Returns a new RegUIVM on every call as the main window's IModeLaunch.
 */
using SolraDex.EasyCRM.EasyLink.WPF;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public static class UIFactory
    {
        public static IModeLaunch CreateMainWindow()
        {
            return new RegUIVM();
        }
    }
}
