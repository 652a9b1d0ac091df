// Stand-in for the Acr.UserDialogs package (not served here): a toast is written to standard
// output, where the headless host shows everything the user would see.
using System;

namespace Acr.UserDialogs
{
    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        public void ShowError(string message, int timeoutMillis = 2000)
        {
            Console.WriteLine("error: " + message);
        }

        public void ShowSuccess(string message, int timeoutMillis = 2000)
        {
            Console.WriteLine("success: " + message);
        }
    }
}
