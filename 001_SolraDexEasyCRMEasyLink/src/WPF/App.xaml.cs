/*
 * Application class that starts from the window named in its markup and adds two settable string
 * properties.
 */
using System.Windows;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        public string CloseButton { get; set; }
        public string IconButton { get; set; }

        App()
        {
            
        }
    }
}
