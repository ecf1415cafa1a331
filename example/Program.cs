// The phone's part of starting the app, on a console: it creates App and shows /MainPage.xaml; the
// phone stand-in's dialogs take their answers from standard input, a line each.
using CafeApp;
using Microsoft.Phone.Controls;
using System;
using System.Threading;
using WindowsPhone;

public static class Program
{
    public static void Main()
    {
        Dialogs.AnswerFrom(Console.In);
        var app = new App();
        ((PhoneApplicationFrame)app.RootVisual).Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        // The end comes once the input is used up, no dialog is open, and an account that is being
        // loaded has reached the wallet's dialog.
        while (!Dialogs.Done || (App.userSettings.Contains("account") && !App.ViewModel.IsDataLoaded))
        {
            Thread.Sleep(100);
        }
    }
}
