/*
 * Shows the signed-in user's profile and lets them change their photo or log out. The constructor
 * stores the user id and starts LoadData, which either sends a signed-out user to a login or
 * registration popup or fills the photo, name and email from ServiceManager using the stored
 * access token. Picking a photo uploads it as multipart form data to the files server, records its
 * URL through Profileimage, then reruns LoadData. Logging out empties the stored token and
 * broadcasts a Logout message.
 */
using Acr.UserDialogs;
using App1.Helpers;
using App1.Models;
using App1.Provider;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Profile : ContentPage
    {
        /// <summary>
        /// Stays null when the constructor gets null; LoadData then treats the user as signed out.
        /// </summary>
        private string Userid;
        private ServiceManager serviceManager = new ServiceManager();
        private MediaFile _mediaFile;
        public Profile(string userid)
        {
            InitializeComponent();
            if (userid != null)
            {
                Userid = userid;
            }
            // LoadData is async void, so the constructor returns before the profile arrives, and
            // its errors are caught inside it.
            LoadData();
        }
        protected override bool OnBackButtonPressed()
        {
            // Returning false leaves the back press unhandled here, so default back navigation
            // proceeds.
            return false;
        }
        public async void LoadData()
        {
            try
            {
                if (Userid == null)
                {
                    await DisplayAlert("معلومة", "يرجى تسجيل الدخول من جديد", "تمام ");
                    // A saved username and password together open the login popup; if either is
                    // empty, the registration popup opens.
                    if (!string.IsNullOrEmpty(Settings.Username) &&
              !string.IsNullOrEmpty(Settings.Password))
                    {
                        await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new LoginPage(), true);
                    }
                    else
                    {
                        await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new RegisterView(), true);
                    }
                    return;
                }
                // The profile is looked up by the stored access token, not by Userid.
                Models.Profile profile = await serviceManager.GetUser(Settings.AccessToken);
                lblfoto.Source = profile.UserPhoto;
                lblname.Text = profile.UserName;
                lblemail.Text = profile.Email;
            }
            catch { await DisplayAlert("خطأ", "حصل خطأ غير متوقع الرجاء تسجيل الدخول والمحاولة من جديد", "تمام"); }
            finally { IsBusy = false; }
        }
        private async void Button_Clicked(object sender, EventArgs e)
        {
            // Userid is passed even when it is null.
            await Navigation.PushAsync(new JobsByUser(Userid));
        }

        private async void Button_Clicked_1(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Yorumsview());
        }

        private void Button_Clicked_2(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://portal.example/Account/EditProfile"));
        }

        private async void PickPhoto_Cliced(object sender, EventArgs e)
        {
            try
            {
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("لايوجد صورة", "لطفا قم ب اخيار صورة واحدة فقط", "تمام");
                    return;
                }

                _mediaFile = await CrossMedia.Current.PickPhotoAsync();

                if (_mediaFile == null)
                    return;
                IsBusy = true;
                FileImage.Text = _mediaFile.Path;
                // A fresh GUID name keeps uploads from colliding, and the same name builds the
                // photo URL at the RFile line.
                string newname = Guid.NewGuid() + ".jpg";
                MultipartFormDataContent form = new MultipartFormDataContent();
                // The quotes are part of the header values, so the part is named "file" and
                // carries the GUID file name.
                form.Add(new StreamContent(_mediaFile.GetStream()),"\"file\"", "\"" + newname + "\"");
                var httpClient = new HttpClient();
                string UploadUrl = Settings.FilesUrl + "api/Files/Upload";
                // The HTTP status is not checked; success is judged only from the response body
                // below.
                var uploadResponse = await
                    httpClient.PostAsync(UploadUrl, form);
                string resultString = await uploadResponse.Content.ReadAsStringAsync();
                var RFile = Settings.FilesUrl + "UploadsUser/" + newname;
                FileImage.TextColor = Color.Green;
                var f = new Filtre();
                f.Sehir = RFile;
                // Profileimage is called only when the upload body is exactly "1" with its JSON
                // quotes; any other body leaves Result empty and ends in the error toast.
                var Result = resultString == "\"1\"" ? await serviceManager.Profileimage(f , Settings.AccessToken) : "";
                if (Result == "1")
                {
                    UserDialogs.Instance.ShowSuccess("تم التحديث بنجاح", 3500);
                    // Reloading shows the new photo once the server has recorded it.
                    LoadData();
                    return;
                }
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
            }
            catch { await DisplayAlert("خطأ", "حصل خطأ غير متوقع", "تمام"); }
            finally { IsBusy = false; }
        }

        private async void Button_Clicked_3(object sender, EventArgs e)
        {
            // Clearing the token means later calls that use Settings.AccessToken go out with an
            // empty token.
            Settings.AccessToken = "";
            MessagingCenter.Send<string>("Ok", "Logout");
        }
    }
}
