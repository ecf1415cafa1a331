/*
 * Represents one purchase: the cafe it was made at, a check number that ties it to its detail
 * lines, a currency-formatted total, the transaction date and a list of DetailsViewModel lines.
 * The scalar setters raise PropertyChanged only when the value differs. Details has no setter; its
 * list is built on first read, and callers add lines to the list it returns. Adding to that list
 * raises no notification, since it is a plain List rather than an observable collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CafeApp
{
    public class ItemViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until Details is first read.
        /// </summary>
        private List<DetailsViewModel> _details;
        private string _purchase;
        private string _checkNo;
        private string _transaction;
        private DateTime _transactionDate;

        /// <summary>
        /// Once created, the same list instance is returned on every read, so lines added through
        /// one read are seen by later reads.
        /// </summary>
        public List<DetailsViewModel> Details
        {
            get
            {
                if (_details == null)
                {
                    _details = new List<DetailsViewModel>();
                }
                return _details;
            }
        }

        /// <summary>
        /// Sample Description for Main View
        /// </summary>
        public string Purchase
        {
            get
            {
                return _purchase;
            }
            set
            {
                if (value != _purchase)
                {
                    _purchase = value;
                    NotifyPropertyChanged("Purchase");
                }
            }
        }

        public string CheckNo
        {
            get
            {
                return _checkNo;
            }
            set
            {
                if (value != _checkNo)
                {
                    _checkNo = value;
                    NotifyPropertyChanged("CheckNo");
                }
            }
        }

        /// <summary>
        /// Sample Item Amount for Main View
        /// </summary>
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

        public DateTime TransactionDate
        {
            get
            {
                return _transactionDate;
            }
            set
            {
                // DateTime compares by value, so setting the same date again raises no event.
                if (value != _transactionDate)
                {
                    _transactionDate = value;
                    NotifyPropertyChanged("TransactionDate");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // Used to notify the page that a data property in the view model has changed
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
