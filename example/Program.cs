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
        var frame = (PhoneApplicationFrame)new App().RootVisual;
        frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        // The end comes once the input is used up, no dialog is open, and an account that is being
        // loaded (WaitPage) has reached the wallet's dialog or failed back to MainPage.
        while (!Dialogs.Done || (frame.Content is WaitPage && !App.ViewModel.IsDataLoaded))
        {
            Thread.Sleep(100);
        }
    }
}
