/*
 * Shows a popup login form prefilled with the saved username and password. On submit it checks
 * connectivity, then exchanges the credentials for an access token through the service manager. A
 * null token brings up an error alert. A token is saved to settings with the credentials, the
 * popup closes, and a "CanGetFavorityJobs" message is broadcast. Background taps and the back
 * button are swallowed, so only the close tap or a successful login dismisses it.
 */
using Acr.UserDialogs;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        Provider.ServiceManager serviceManager = new Provider.ServiceManager();
        public LoginPage()
        {
            InitializeComponent();

            UserNameLogin.Text = Helpers.Settings.Username;
            PasswordLogin.Text = Helpers.Settings.Password;

            // Clears the busy flag only when a "LoginError" message carries "Ok"; other payloads
            // are ignored.
            MessagingCenter.Subscribe<string>(this, "LoginError", (message) =>
            {
                if (message == "Ok")
                {

                    IsBusy = false;
                }
            });
            MessagingCenter.Subscribe<string>(this, "LoginError", (message) =>
            {
            });
        }

        private void Button_Clicked(object sender, EventArgs e)
        {Device.OpenUri(new Uri("https://portal.example/Account/ForgotPassword"));}

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {PopupNavigation.Instance.PopAsync(true);}

        /// <summary>
        /// Returning false keeps the popup open when the area outside it is tapped.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {return false;}

        private async void Button_Clicked_1(object sender, EventArgs e)
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                try
                {
                    var Username = UserNameLogin.Text;
                    var Password = PasswordLogin.Text;

                    // A null token means the credentials were rejected, while exceptions fall
                    // through to the generic alert in the catch.
                    var accessToken = await serviceManager.LoginAsync(Username, Password);
                    if (accessToken == null)
                    {
                        await DisplayAlert("خطأ", "كلمة المرور او اسم المستخدم غير صحيح", "تمام");
                    }
                    else
                    {
                        // The credentials are persisted with the token so the constructor can
                        // prefill them next time.
                        Helpers.Settings.AccessToken = accessToken;
                        Helpers.Settings.Username = Username;
                        Helpers.Settings.Password = Password;
                        UserDialogs.Instance.ShowSuccess("تم تسجيل الدخول بنجاح", 3500);
                        await PopupNavigation.Instance.PopAsync(true);
                        // Sent after the popup closes, with the string "LoginOk" as the sender.
                        Xamarin.Forms.MessagingCenter.Send("LoginOk", "CanGetFavorityJobs");
                    }
                }
                catch
                {
                    await DisplayAlert("خطأ", "حصل خطأ غير متوقع يرجى المحاولة من جديد", "تمام");
                }
            }
            else
            {
                await DisplayAlert("خطأ", "لايوجد اتصال بالانترنت", "تمام");
            }
        }


        /// <summary>
        /// Returning true marks the back press as handled, so it does not close the popup.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

    }
}
