/*
 * Main window named by App.xaml: its DataContext is the view model from UIFactory, whose DataInit
 * runs once the window is loaded. The password box cannot be bound, so it hands its text on.
 */
using System.Windows;

namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = UIFactory.CreateMainWindow();
            Loaded += (s, e) => ((IModeLaunch)DataContext).DataInit();
        }

        private void PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((RegUIVM)DataContext).Pwd = PasswordBox.Password;
        }
    }
}
