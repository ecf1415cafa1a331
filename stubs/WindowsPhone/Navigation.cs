// Stand-in for the phone's frame, pages and navigation: Navigate creates the page class that the
// .xaml Uri names in the application's assembly and shows it at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame
    {
        private readonly NavigationService navigationService;

        public PhoneApplicationFrame()
        {
            navigationService = new NavigationService(this);
        }

        /// <summary>
        /// The page shown.
        /// </summary>
        public object Content { get; internal set; }

        public bool Navigate(Uri source)
        {
            return navigationService.Navigate(source);
        }
    }

    public class PhoneApplicationPage
    {
        public NavigationService NavigationService { get; internal set; }

        protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}

namespace System.Windows.Navigation
{
    using Microsoft.Phone.Controls;

    public class NavigationEventArgs : EventArgs
    {
    }

    public sealed class NavigationService
    {
        private readonly PhoneApplicationFrame frame;
        private readonly Stack<object> backStack = new Stack<object>();

        internal NavigationService(PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        /// <summary>
        /// /WaitPage.xaml shows a new CafeApp.WaitPage; a page that isn't there throws.
        /// </summary>
        public bool Navigate(Uri source)
        {
            Type app = Application.Current.GetType();
            string name = app.Namespace + "." + Path.GetFileNameWithoutExtension(source.OriginalString);
            var page = (PhoneApplicationPage)Activator.CreateInstance(app.Assembly.GetType(name, true));
            page.NavigationService = this;
            lock (backStack)
            {
                if (frame.Content != null)
                {
                    backStack.Push(frame.Content);
                }
                frame.Content = page;
            }
            Console.WriteLine("[Page] " + source.OriginalString);
            // Unlike the phone, where Navigate returns first and the page's OnNavigatedTo runs
            // later, this stub calls OnNavigatedTo before Navigate returns.
            page.OnNavigatedTo(new NavigationEventArgs());
            return true;
        }

        public void RemoveBackEntry()
        {
            lock (backStack)
            {
                if (backStack.Count > 0)
                {
                    backStack.Pop();
                }
            }
        }
    }
}
