/*
 * Popup page with two actions: opening a mail link, and starting a chat with the user "Admin0".
 * The chat action closes this popup and checks connectivity. It shows a loading popup while the
 * user id is resolved, either from settings or from ServiceManager. It then redirects to login or
 * registration, or asks the service to add the chat and broadcasts "OpenChat" on success.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using App1.Provider;
using App1.Helpers;
using App1.Models;
using Acr.UserDialogs;
using Plugin.Connectivity;


namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Content : PopupPage
    {
        public Content()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes this popup through PopupNavigation with animation before returning false.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            PopupNavigation.Instance.PopAsync(true);
            return false;
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("mailto:admin@support.example"));
        }

        async void Button_Clicked_1(object sender, EventArgs e)
        {
            try
            {
                ServiceManager serviceManager = new ServiceManager();
                // Removing this popup first means the loading, redirect or error feedback appears
                // without it underneath.
                await PopupNavigation.Instance.PopAsync(true);
                if (CrossConnectivity.Current.IsConnected)
                {
                    await PopupNavigation.Instance.PushAsync(new LoadingPage(),true);
                    string userid = "";
                    // When Settings.LoginCase is false the id comes from the server via the access
                    // token; otherwise the stored Settings.UserId is used without a network call.
                    if (!Settings.LoginCase)
                    {
                        userid = await serviceManager.GetUserid(Settings.AccessToken);

                    }
                    else
                    {
                        userid = Settings.UserId;
                    }

                    // The loading popup is popped before any branch, so it is gone whether the
                    // user is redirected, the chat is added or an error is shown.
                    await PopupNavigation.Instance.PopAsync(true);
                    // "NoLogin" and "Register" are compared exactly; any other string, including
                    // an empty one, falls through to the chat request.
                    if (userid == "NoLogin")
                    {
                        UserDialogs.Instance.ShowError("يرجى تسجيل الدخول اولا",3500);
                        await PopupNavigation.Instance.PushAsync(new LoginPage(),true);
                        return;

                    }
                    if (userid == "Register")
                    {
                        UserDialogs.Instance.ShowError("يرجى تسجيل الدخول اولا", 3500);
                        await PopupNavigation.Instance.PushAsync(new RegisterView(), true);
                        return;
                    }

                    try
                    {
                        string Taker = "Admin0";
                        var data = new ChatAddToMyChat();
                        data.Sender = Settings.Username;
                        data.Taker = Taker;
                        var response = await serviceManager.AddToMyChat(data);
                        if (response == true)
                        {
                            // Broadcasts the string "Ok" under the message "OpenChat"; a false
                            // response instead shows an error toast for 3500 ms.
                            MessagingCenter.Send("Ok", "OpenChat");
                        }
                        else
                            UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
                       
                    }

                    catch
                    {
                    }
                }
                else
                {
                    // No loading popup was pushed on this branch, so only the error toast is
                    // shown.
                    UserDialogs.Instance.ShowError("لايوجد اتصال بالانترنت",3500);
                    
                }
              
            
            }
            catch
            {
            }
        }
    }
}
