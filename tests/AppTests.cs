/*
 * These tests drive the app through the console phone classes. Each test begins with Phone.Start,
 * given a start page and the text its dialogs will read. Answer swaps in fresh dialog input and
 * runs AddCards. Complete calls MainViewModel's private completion handlers by reflection with
 * hand-made event args, so service replies and failures are simulated without a service.
 * App.ViewModel, App.userSettings and the wallet are static and are shared by every test.
 */
using CafeApp.MealService;
using Microsoft.Phone.Wallet;
using System;
using System.Reflection;
using System.ServiceModel;
using WindowsPhone;
using System.IO;
using Xunit;

namespace CafeApp.Tests
{
    public class AppTests
    {
        [Fact]
        public void GetBitmapReadsTheEmbeddedLogo()
        {
            Assert.NotNull(App.ViewModel.GetBitmap());
        }

        [Fact]
        public void MainPageWithoutAnAnswerRequestsNothing()
        {
            // An empty answer without a saved account: nothing saved, LoadData returns false
            // before it would move on to WaitPage.
            var frame = Phone.Start("/MainPage.xaml", "\n");
            Assert.False(App.userSettings.Contains("account"));
            Assert.IsType<MainPage>(frame.Content);
            Assert.False(App.ViewModel.LoadData());
            Assert.IsType<MainPage>(frame.Content);

            // A cancelled dialog leaves the saved account alone and loads nothing.
            App.userSettings["account"] = "1001";
            // An empty reader ends the input at once, so the next keyboard dialog gets null, which
            // is the cancel path in AccountEntered.
            Dialogs.AnswerFrom(new StringReader(""));
            frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            // AccountEntered returned before LoadData, so the frame never left MainPage.
            Assert.IsType<MainPage>(frame.Content);
        }

        [Fact]
        public void AddCardsFollowsTheWalletDialogsAnswer()
        {
            // The view model is filled by hand here rather than by the service.
            var frame = Phone.Start("/WaitPage.xaml", "");
            App.userSettings["account"] = "1001";
            MainViewModel model = App.ViewModel;
            model.Balance = "$25.40";
            // The loop adds 31 items, while the card is expected to hold 30 history entries; the
            // one keyed Transaction29 describes Cafe 29.
            for (int i = 0; i < 31; i++)
            {
                model.Items.Add(new ItemViewModel { Purchase = "Cafe " + i, Transaction = "$1.00", CheckNo = i.ToString(), TransactionDate = new DateTime(2026, 11, 1).AddHours(i) });
            }

            // End of input gives None and n gives Cancel. Neither adds the card or sets
            // App.finished, and the frame stays on WaitPage.
            Assert.Contains("None", Answer(""));
            Assert.Contains("Cancelled", Answer("n\n"));
            Assert.False(App.finished);
            Assert.IsType<WaitPage>(frame.Content);

            // y puts the card in the wallet under the id Meal Card, sets finished and moves to
            // DonePage.
            Assert.Contains("Campus Cafe Meal Card was added!", Answer("y\n"));
            Assert.True(App.finished);
            Assert.IsType<DonePage>(frame.Content);
            WalletTransactionItem card = Wallet.FindItem("Meal Card");
            Assert.Equal("$25.40", card.DisplayBalance);
            Assert.Equal("1001", card.CustomProperties["1"].Value);
            Assert.Equal("AccountNo", card.CustomProperties["1"].Label);
            Assert.Equal(30, card.TransactionHistory.Count);
            Assert.Equal("Cafe 29", card.TransactionHistory["Transaction29"].Description);

            // The wallet holds the card now, so Show throws: the user is warned and sent back to
            // MainPage, whose dialog gets no answer.
            Assert.Contains("We ran into a problem adding the card.  Make sure the card is already not added in your wallet!", Answer(""));
            // The empty answer string leaves MainPage's keyboard dialog unanswered, so it cancels
            // and nothing is reloaded.
            Assert.IsType<MainPage>(frame.Content);
        }

        [Fact]
        public void DetailsRowsOfAnUnknownCheckAreDropped()
        {
            Phone.Start("/WaitPage.xaml", "");
            var item = new ItemViewModel { CheckNo = "5001" };
            App.ViewModel.Items.Add(item);
            string xml = "<NewDataSet>"
                + "<Table><check_no>9999</check_no><menu_item_name>Tea</menu_item_name><item_qty>1</item_qty><sales_amt_gross>1.00</sales_amt_gross></Table>"
                + "<Table><check_no>5001</check_no><menu_item_name>Coffee</menu_item_name><item_qty>2</item_qty><sales_amt_gross>2.50</sales_amt_gross></Table>"
                + "</NewDataSet>";
            // This is the handler that a completed details call reaches. Only a Table row whose
            // check_no equals an item's CheckNo becomes a detail line, so the row for 9999 is
            // dropped.
            Complete("client_GetDetailsCompleted", new GetDetailsCompletedEventArgs(new object[] { xml }, null, false, null));

            DetailsViewModel line = Assert.Single(item.Details);
            Assert.Equal("Coffee", line.MenuItem);
            Assert.Equal("2", line.Quantity);
            // The gross amount 2.50 comes back formatted as currency, as $2.50.
            Assert.Equal("$2.50", line.Amount);
        }

        [Fact]
        public void AFailedRequestWarnsAndReturnsToMainPage()
        {
            // A refused balance or transactions request warns and goes back to MainPage, whose
            // dialog gets no answer; a refused details request adds no lines.
            var frame = Phone.Start("/WaitPage.xaml", "");
            var refused = new EndpointNotFoundException("Connection refused");
            const string warning = "We ran into a problem loading your account.  Check your connection and try again!";
            Assert.Contains(warning, Phone.Output(() => Complete("client_GetBalanceCompleted", new GetBalanceCompletedEventArgs(null, refused, false, null))));
            Assert.IsType<MainPage>(frame.Content);
            // Back to WaitPage, so the second failure can also be seen returning to MainPage.
            frame.Navigate(new Uri("/WaitPage.xaml", UriKind.Relative));
            Assert.Contains(warning, Phone.Output(() => Complete("client_GetTransactionsCompleted", new GetTransactionsCompletedEventArgs(null, refused, false, null))));
            Assert.IsType<MainPage>(frame.Content);
            Complete("client_GetDetailsCompleted", new GetDetailsCompletedEventArgs(null, refused, false, null));
            // None of the failed calls set either flag.
            Assert.False(App.ViewModel.GotBalance || App.ViewModel.GotTransaction);
        }

        private static void Complete(string handler, EventArgs e)
        {
            // The handlers are private instance methods taking (sender, e), and sender is passed
            // as null.
            typeof(MainViewModel).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(App.ViewModel, new object[] { null, e });
        }

        private static string[] Answer(string answers)
        {
            // The new reader replaces any earlier input, so each call starts the wallet dialog
            // with exactly these answers.
            Dialogs.AnswerFrom(new StringReader(answers));
            return Phone.Output(App.ViewModel.AddCards);
        }
    }
}
