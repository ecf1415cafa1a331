using CafeApp;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Wallet;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using WindowsPhone;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CafeApp.Tests
{
    /// <summary>
    /// Starts the app as the phone does, with the dialogs' answers given, after clearing what an
    /// earlier test left in the settings, the wallet and the shared view model.
    /// </summary>
    public static class Phone
    {
        public static PhoneApplicationFrame Start(string page, string answers)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en-US");
            App.userSettings.Remove("account");
            App.finished = false;
            Wallet.Remove("Meal Card");
            App.ViewModel.Items.Clear();
            App.ViewModel.GotBalance = App.ViewModel.GotTransaction = false;
            Dialogs.AnswerFrom(new StringReader(answers));
            var frame = (PhoneApplicationFrame)new App().RootVisual;
            frame.Navigate(new Uri(page, UriKind.Relative));
            return frame;
        }

        /// <summary>
        /// The lines printed while the action runs.
        /// </summary>
        public static string[] Output(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }

        public static bool WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                Thread.Sleep(50);
            }
            return condition();
        }
    }
}
