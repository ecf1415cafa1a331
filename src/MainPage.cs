/*
 * The keyboard dialog opens on every arrival at the page, prefilled with the saved account number
 * or with nothing. Its callback keeps a non-empty answer in the settings and then calls
 * App.ViewModel.LoadData. A cancelled dialog returns before either step.
 */
using Microsoft.Phone.Controls;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using System;
using System.Windows.Navigation;

namespace CafeApp
{
    /// <summary>
    /// Asks for the account number, saves it and loads that account.
    /// </summary>
    public class MainPage : PhoneApplicationPage
    {
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            string account = App.userSettings.Contains("account") ? App.userSettings["account"] as string : string.Empty;
            Guide.BeginShowKeyboardInput(PlayerIndex.One, "Campus Cafe", "Enter your account number", account, AccountEntered, null);
        }

        private void AccountEntered(IAsyncResult result)
        {
            string account = Guide.EndShowKeyboardInput(result);
            // A cancelled dialog gives null and changes nothing.
            if (account == null)
            {
                return;
            }
            // An empty answer writes nothing, so a number saved earlier stays in the settings, and
            // loading still goes ahead.
            if (account.Length > 0)
            {
                App.userSettings["account"] = account;
                App.userSettings.Save();
            }
            App.ViewModel.LoadData();
        }
    }
}
