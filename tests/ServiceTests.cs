using CafeApp.MealService;
using CafeAppAgent.MealService;
using Microsoft.Phone.Wallet;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace CafeApp.Tests
{
    /// <summary>
    /// Starts the meal service stand-in beside the tests and stops it after them.
    /// </summary>
    public sealed class MealServiceHost : IDisposable
    {
        private readonly Process service;

        public MealServiceHost()
        {
            // Redirecting standard output requires UseShellExecute to be false; the redirect lets
            // the constructor block on the first line, so the tests don't start before the service
            // listens.
            service = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MealService.exe"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stand-in prints its address once it listens.
            service.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // It has already ended when a stand-in started by hand holds the port.
            if (!service.HasExited)
            {
                service.Kill();
            }
            // Kill only starts the ending, so this waits until the process has exited before
            // Dispose returns.
            service.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit creates one MealServiceHost before the first test in this class and disposes it after
    /// the last one.
    /// </summary>
    public class ServiceTests : IClassFixture<MealServiceHost>
    {
        [Fact]
        public void StartingTheAppAddsTheCardToTheWallet()
        {
            // Dialogs hand out lines in order, so 1002 answers the first dialog and y the next;
            // the asserts below expect these to end up as the stored account and a card in the
            // wallet.
            var frame = Phone.Start("/MainPage.xaml", "1002\ny\n");
            Assert.True(Phone.WaitFor(() => frame.Content is DonePage));
            Assert.Equal("1002", App.userSettings["account"]);
            Assert.Equal("$12.75", Wallet.FindItem("Meal Card").DisplayBalance);
        }

        [Fact]
        public void LoadDataFillsTheAccountAndItsLineItems()
        {
            MainViewModel model = App.ViewModel;
            // The output is captured so the wallet dialog's text can be checked at the end; Output
            // restores the console even if an assert inside fails.
            string[] output = Phone.Output(() =>
            {
                Phone.Start("/WaitPage.xaml", "n\n");
                // Phone.Start removes the account setting, so the account has to be set after
                // Start.
                App.userSettings["account"] = "1001";
                Assert.True(model.LoadData());
                // The single n answers the wallet dialog, so the card must stay out of the wallet
                // while the three checks and their details load.
                Assert.True(Phone.WaitFor(() => model.Items.Count == 3 && model.Items.All(i => i.Details.Count > 0) && Wallet.FindItem("Meal Card") == null && model.IsDataLoaded));
            });
            Assert.Equal("$25.40", model.Balance);
            ItemViewModel first = model.Items[0];
            Assert.Equal(new[] { "Main Street Cafe", "5001", "$4.50" }, new[] { first.Purchase, first.CheckNo, first.Transaction });
            Assert.Equal(new DateTime(2026, 11, 2, 12, 15, 0), first.TransactionDate);
            Assert.Equal(new[] { "Turkey Sandwich 1 $3.25", "Coffee 1 $1.25" }, first.Details.Select(d => d.MenuItem + " " + d.Quantity + " " + d.Amount));
            Assert.Equal(new[] { "5001", "5002", "5003" }, model.Items.Select(i => i.CheckNo));
            // Assert.Single fails unless there is exactly one detail, and it returns that detail.
            Assert.Equal("Bagel", Assert.Single(model.Items[1].Details).MenuItem);

            // Amounts that do not parse show as zero currency.
            Assert.Equal("$0.00", model.Items[2].Transaction);
            Assert.Equal("$0.00", Assert.Single(model.Items[2].Details).Amount);

            // The card reached the wallet's dialog, which was answered n.
            Assert.Contains("Add this card to the Wallet? (y/n)", output);
            Assert.Contains("Cancelled", output);
        }

        [Fact]
        public async Task TheClientsOtherCallsComplete()
        {
            // WCF's own timeouts end each call, so every completed event comes.
            var client = new Service1Client();
            // The completed event's arguments complete this task, so the test can await the call.
            var opened = new TaskCompletionSource<AsyncCompletedEventArgs>();
            client.OpenCompleted += (sender, e) => opened.SetResult(e);
            client.OpenAsync();
            Assert.Null((await opened.Task).Error);

            var data = new TaskCompletionSource<GetDataUsingDataContractCompletedEventArgs>();
            client.GetDataUsingDataContractCompleted += (sender, e) => data.SetResult(e);
            client.GetDataUsingDataContractAsync(new CompositeType());
            Assert.NotNull((await data.Task).Result);

            // Mono's HTTP channel has no cookie manager: the getter reads null, the setter throws.
            Assert.Null(client.CookieContainer);
            Assert.Throws<InvalidOperationException>(() => client.CookieContainer = new CookieContainer());

            var closed = new TaskCompletionSource<AsyncCompletedEventArgs>();
            client.CloseCompleted += (sender, e) => closed.SetResult(e);
            client.CloseAsync();
            Assert.Null((await closed.Task).Error);
        }
    }
}
