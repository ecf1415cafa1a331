/*
 * Holds one line of a purchase as text: a menu item, its quantity, a formatted amount and a
 * transaction string. Each setter compares the new value with the stored one and raises
 * PropertyChanged with the property's name only when they differ, so bound views refresh and
 * assigning the same string again raises nothing.
 */
using System.ComponentModel;

namespace CafeApp
{
    public class DetailsViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start null and keep values exactly as given, with no parsing or
        /// validation.
        /// </summary>
        private string _menuItem;
        private string _quantity;
        private string _amount;
        private string _transaction;

        public string MenuItem
        {
            get
            {
                return _menuItem;
            }
            set
            {
                if (value != _menuItem)
                {
                    _menuItem = value;
                    NotifyPropertyChanged("MenuItem");
                }
            }
        }

        public string Quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                if (value != _quantity)
                {
                    _quantity = value;
                    NotifyPropertyChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// Sample Item Amount for Main View
        /// </summary>
        public string Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (value != _amount)
                {
                    _amount = value;
                    NotifyPropertyChanged("Amount");
                }
            }
        }

        public string Transaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                if (value != _transaction)
                {
                    _transaction = value;
                    NotifyPropertyChanged("Transaction");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // Used to notify the page that a data property in the view model has changed
        private void NotifyPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot leave a null to invoke; with no subscribers
            // nothing is raised.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
