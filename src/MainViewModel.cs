/*
 * Loads a meal-card account from a remote meal service and turns it into a phone Wallet card.
 * LoadData shows a wait page and opens a service client; once the channel is set up, balance and
 * transaction requests go out together, and each transaction also triggers a request for its line
 * items. The GotBalance and GotTransaction flags let whichever of the two replies arrives second
 * call AddCards, which builds the card from Balance and Items and shows the add-to-wallet prompt.
 * A failed balance or transactions reply warns the user and returns to the main page instead.
 */
using CafeApp.MealService;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
using Microsoft.Phone.Wallet;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Xml.Linq;

namespace CafeApp
{
    public class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in LoadData; the completion handlers reuse this same instance to issue their
        /// follow-up requests.
        /// </summary>
        private Service1Client client = null;
        public MainViewModel()
        {
            this.Items = new ObservableCollection<ItemViewModel>();
            // Both flags start false; each completion handler sets its own flag and then checks
            // the other's.
            GotBalance = false;
            GotTransaction = false;
        }

        public ObservableCollection<ItemViewModel> Items { get; private set; }
        public string _balance = string.Empty;

        public string Balance
        {
            get
            {
                return _balance;
            }
            set
            {
                if (value != _balance)
                {
                    _balance = value;
                    NotifyPropertyChanged("Balance");
                }
            }
        }

        public bool IsDataLoaded { get; private set; }

        public bool GotTransaction { get; set; }
        public bool GotBalance { get; set; }

        public bool LoadData()
        {
            // Without a stored account number nothing is requested and false is returned; true
            // only means the requests were started, not that any data arrived.
            if (!App.userSettings.Contains("account"))
            {
                return false;
            }

            var Root = ((PhoneApplicationFrame)Application.Current.RootVisual).Content as PhoneApplicationPage;
            // The wait page is shown right away, and the newest back-stack entry is removed.
            Root.NavigationService.Navigate(new Uri("/WaitPage.xaml", UriKind.Relative));
            Root.NavigationService.RemoveBackEntry();
            client = new Service1Client();
            client.GetBalanceCompleted += new EventHandler<GetBalanceCompletedEventArgs>(client_GetBalanceCompleted);
            client.GetTransactionsCompleted += new EventHandler<GetTransactionsCompletedEventArgs>(client_GetTransactionsCompleted);
            client.GetDetailsCompleted += new EventHandler<GetDetailsCompletedEventArgs>(client_GetDetailsCompleted);
            client.SetupChannelFactoryCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(client_SetupChannelFactoryCompleted);
            client.SetupChannelFactoryAsync();
            return true;
        }

        /// <summary>
        /// Runs once the channel factory is ready and starts both requests for the stored account;
        /// their replies may come back in either order.
        /// </summary>
        void client_SetupChannelFactoryCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            //Start balance and transactions 
            client.GetBalanceAsync((App.userSettings["account"] as String));
            client.GetTransactionsAsync((App.userSettings["account"] as String));
        }

        void client_GetTransactionsCompleted(object sender, GetTransactionsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LoadFailed();
                return;
            }
            ObservableCollection<CafeAppAgent.MealService.TransactionHistory> transactions = e.Result;
            foreach (CafeAppAgent.MealService.TransactionHistory item in transactions)
            {
                // TryParse sets the out value to 0 when the text is not a number, so such an
                // amount shows as zero. The {0:c} format follows the current culture, so "4.5"
                // would show as $4.50 under en-US.
                double result = double.MinValue;
                double.TryParse(item.Amount, out result);

                this.Items.Add(new ItemViewModel()
                {
                    Purchase = item.Cafe,
                    Transaction = string.Format("{0:c}", result),
                    CheckNo = item.CheckNo,
                    TransactionDate = DateTime.Parse(item.TransactionDate)
                });
                // One details request is sent per transaction, and its reply is matched back to
                // this item by CheckNo; AddCards does not wait for these replies.
                client.GetDetailsAsync(item.CheckNo);
            }

            // If the balance reply has already arrived, this handler is the second one and builds
            // the card; otherwise the balance handler will.
            GotTransaction = true;

            if (GotBalance)
            {
                AddCards();
                IsDataLoaded = true;
            }
        }

        void client_GetDetailsCompleted(object sender, GetDetailsCompletedEventArgs e)
        {
            // A failed request has no lines to add.
            if (e.Error != null)
            {
                return;
            }
            // The reply is XML text in which each Table element is one ordered line, read from its
            // check_no, menu_item_name, item_qty and sales_amt_gross children.
            var sr = new StringReader(e.Result);
            XDocument xmlDoc = XDocument.Load(sr);
            var result =
                from transaction in xmlDoc.Descendants("Table")
                select new
                {
                    orderId = transaction.Element("check_no").Value,
                    menuItem = transaction.Element("menu_item_name").Value,
                    quantity = transaction.Element("item_qty").Value,
                    amount = transaction.Element("sales_amt_gross").Value
                };

            foreach (var item in result)
            {
                try
                {
                    // First returns the earliest item with an equal check number, so lines for
                    // duplicate check numbers all land on that item; a line matching no item makes
                    // First throw, and the catch below drops that line.
                    var obj = Items.First(x => String.Compare(x.CheckNo, item.orderId) == 0);
                    DetailsViewModel desc = new DetailsViewModel();
                    double decimalValue = double.MinValue;
                    double.TryParse(item.amount, out decimalValue);                                             
                    desc.Amount = string.Format("{0:c}", decimalValue);
                    desc.MenuItem = item.menuItem;
                    desc.Quantity = item.quantity;
                    // The line is added to an item already in Items, so the item gains details
                    // after it has appeared in any bound view.
                    obj.Details.Add(desc);
                }
                catch (Exception)
                {
                }
                
            }

           
        }

        void client_GetBalanceCompleted(object sender, GetBalanceCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                LoadFailed();
                return;
            }
            Balance = e.Result;
            GotBalance = true;
            if (GotTransaction)
            {
                AddCards();
                IsDataLoaded = true;
            }
        }

        // A failed balance or transactions request has no result: the user is warned and sent back
        // to the main page.
        void LoadFailed()
        {
            MessageBox.Show("We ran into a problem loading your account.  Check your connection and try again!");
            var Root = ((PhoneApplicationFrame)Application.Current.RootVisual).Content as PhoneApplicationPage;
            Root.NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }

        public void AddCards()
        {
            AddWalletItemTask awit = new AddWalletItemTask();
            awit.Completed += awit_Completed;

            string key = "1";
            WalletTransactionItem item = new WalletTransactionItem("Meal Card");
            item.DisplayName = "Campus Cafe Meal Card";
            item.IssuerName = "Real World Wallet UX team";
            item.DisplayBalance = App.ViewModel.Balance;
            item.CustomProperties.Add(key, new CustomWalletProperty((App.userSettings["account"]).ToString(), "AccountNo"));
            // Caps the card's history: the loop stops once 30 transactions have been added, so any
            // items past the thirtieth are left off the card.
            const int MaxTransactions = 30;


            int i = 0;
            foreach (var card in App.ViewModel.Items)
            {
               

                if (i >= MaxTransactions)
                {
                    break;
                }
                WalletTransaction mealTransaction = new WalletTransaction();
                mealTransaction.DisplayAmount = card.Transaction;
                mealTransaction.Description = card.Purchase;
                mealTransaction.TransactionDate = card.TransactionDate;
                mealTransaction.IsTransactionTimeValid = true;
                // The running index keeps dictionary keys distinct: Transaction0, Transaction1 and
                // so on up to Transaction29.
                item.TransactionHistory.Add("Transaction" + i, mealTransaction);
                i++;
                
                
            }
            
            // A single image, read through the application resource stream, serves all three logo
            // sizes.
            var uri = new Uri("Img173x173.JPG", UriKind.Relative);
            StreamResourceInfo sri = Application.GetResourceStream(uri);
            BitmapImage image = new BitmapImage();
            using (Stream logo = sri.Stream)
            {
                image.SetSource(logo);
            }

            item.Logo99x99 = image;
            item.Logo159x159 = image;
            item.Logo336x336 = image;

            awit.Item = item;

            // If Show throws, the user is warned and sent back to the main page instead of seeing
            // the wallet prompt.
            try
            {
                awit.Show();
            }
            catch
            {
                MessageBox.Show("We ran into a problem adding the card.  Make sure the card is already not added in your wallet!");
                var Root = ((PhoneApplicationFrame)Application.Current.RootVisual).Content as PhoneApplicationPage;
                Root.NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));

            }
        }

        /// <summary>
        /// Reads the picture from the assembly's embedded resources under its namespace-qualified
        /// name, unlike AddCards, which uses Application.GetResourceStream.
        /// </summary>
        public BitmapImage GetBitmap()
        {
            BitmapImage image = new BitmapImage();

            using (Stream file = Assembly.GetExecutingAssembly().GetManifestResourceStream("CafeApp.Img173x173.JPG"))
            {
                image.SetSource(file);
            }

            return image;
        }

        /// <summary>
        /// Handles the user's answer to the wallet prompt; it is static and touches only App state,
        /// message boxes and navigation.
        /// </summary>
        private static void awit_Completed(object sender, AddWalletItemResult e)
        {
            if (e.TaskResult == TaskResult.OK)
            {
                MessageBox.Show(e.Item.DisplayName + " was added!");
                // Only a successful add sets App.finished and moves to the done page, dropping the
                // newest back-stack entry; Cancel or None just shows a message and stays on the
                // current page.
                App.finished = true;
                var Root = ((PhoneApplicationFrame)Application.Current.RootVisual).Content as PhoneApplicationPage;
                Root.NavigationService.Navigate(new Uri("/DonePage.xaml", UriKind.Relative));
                Root.NavigationService.RemoveBackEntry();
            }
            else if (e.TaskResult == TaskResult.Cancel)
            {
                MessageBox.Show("Cancelled");
            }
            else if (e.TaskResult == TaskResult.None)
            {
                MessageBox.Show("None");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
