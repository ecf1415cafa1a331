using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
using System.Windows;

namespace CafeApp
{
    /// <summary>
    /// The application that the phone starts: it sets up the root frame and holds the settings and
    /// the one view model that the pages share.
    /// </summary>
    public class App : Application
    {
        private static MainViewModel viewModel = null;

        public static IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;

        /// <summary>
        /// Set once the meal card has been added to the wallet.
        /// </summary>
        public static bool finished = false;

        public static MainViewModel ViewModel
        {
            get
            {
                if (viewModel == null)
                {
                    viewModel = new MainViewModel();
                }
                return viewModel;
            }
        }

        public App()
        {
            RootVisual = new PhoneApplicationFrame();
        }
    }
}
