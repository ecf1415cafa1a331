// Stand-in for the phone's Wallet and its "add to Wallet" dialog, on a console; the wallet is kept
// in memory.
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Tasks;
using WindowsPhone;

namespace Microsoft.Phone.Wallet
{
    public class WalletTransactionItem
    {
        public WalletTransactionItem(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
        public string DisplayName { get; set; }
        public string IssuerName { get; set; }
        public string DisplayBalance { get; set; }
        public IDictionary<string, CustomWalletProperty> CustomProperties { get; } = new Dictionary<string, CustomWalletProperty>();
        public IDictionary<string, WalletTransaction> TransactionHistory { get; } = new Dictionary<string, WalletTransaction>();
        public BitmapImage Logo99x99 { get; set; }
        public BitmapImage Logo159x159 { get; set; }
        public BitmapImage Logo336x336 { get; set; }
    }

    public class WalletTransaction
    {
        public string DisplayAmount { get; set; }
        public string Description { get; set; }
        public DateTime TransactionDate { get; set; }
        public bool IsTransactionTimeValid { get; set; }
    }

    public class CustomWalletProperty
    {
        public CustomWalletProperty(string value, string label)
        {
            Value = value;
            Label = label;
        }

        public string Value { get; private set; }
        public string Label { get; private set; }
    }

    public static class Wallet
    {
        private static readonly Dictionary<string, WalletTransactionItem> items = new Dictionary<string, WalletTransactionItem>();

        public static WalletTransactionItem FindItem(string id)
        {
            lock (items)
            {
                WalletTransactionItem item;
                return items.TryGetValue(id, out item) ? item : null;
            }
        }

        public static void Remove(string id)
        {
            lock (items) items.Remove(id);
        }

        internal static void Add(WalletTransactionItem item)
        {
            lock (items) items.Add(item.Id, item);
        }
    }
}

namespace Microsoft.Phone.Tasks
{
    using Microsoft.Phone.Wallet;

    public enum TaskResult
    {
        None,
        OK,
        Cancel
    }

    public class AddWalletItemResult : EventArgs
    {
        internal AddWalletItemResult(TaskResult taskResult, WalletTransactionItem item)
        {
            TaskResult = taskResult;
            Item = item;
        }

        public TaskResult TaskResult { get; private set; }
        public WalletTransactionItem Item { get; private set; }
    }

    public class AddWalletItemTask
    {
        public WalletTransactionItem Item { get; set; }

        public event EventHandler<AddWalletItemResult> Completed;

        /// <summary>
        /// The "add to Wallet" dialog: y adds the card (OK), any other answer is Cancel, the end of
        /// input None. A card whose id the wallet holds throws InvalidOperationException.
        /// </summary>
        public void Show()
        {
            if (Wallet.FindItem(Item.Id) != null)
            {
                throw new InvalidOperationException("The wallet already holds an item with the id " + Item.Id + ".");
            }
            Console.WriteLine("[Wallet] " + Item.DisplayName + ", issued by " + Item.IssuerName + ", balance " + Item.DisplayBalance);
            foreach (var property in Item.CustomProperties)
            {
                Console.WriteLine("  " + property.Value.Label + ": " + property.Value.Value);
            }
            foreach (var entry in Item.TransactionHistory)
            {
                Console.WriteLine("  " + entry.Value.TransactionDate + "  " + entry.Value.Description + "  " + entry.Value.DisplayAmount);
            }
            // Here Completed is raised before Show returns. On the phone, Show opens a system
            // dialog and Completed arrives later, once the app resumes.
            Dialogs.Ask("Add this card to the Wallet? (y/n)", answer =>
            {
                var result = answer == null ? TaskResult.None : answer == "y" ? TaskResult.OK : TaskResult.Cancel;
                if (result == TaskResult.OK)
                {
                    Wallet.Add(Item);
                }
                Completed?.Invoke(this, new AddWalletItemResult(result, Item));
                return result;
            });
        }
    }
}
