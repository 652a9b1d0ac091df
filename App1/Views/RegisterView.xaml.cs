/*
 * Drives a multi-step registration popup. Once the page loads, the list of existing user names
 * comes from ServiceManager and only the user-name step stays visible. IleriButton_Clicked then
 * walks through the email, password and confirmation steps using the sonraki string, and each step
 * sets one of four validity flags. Button_Clicked reads those flags and registers through
 * ServiceManager only when all four are true. On success it saves the credentials to Settings and
 * replaces this popup with LoginPage.
 */
using App1.Models;
using App1.Provider;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Services;
using App1.Helpers;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterView : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Names fetched in LoadData. This stays null if that fetch fails, and Username_TextChanged
        /// then treats it as an empty list.
        /// </summary>
        List<AllUsersNames> UsersList;
        /// <summary>
        /// Each flag is set by the step that validates its field, and Button_Clicked requires all
        /// four to be true.
        /// </summary>
        bool UserNameCase;
        bool EmailCase;
        bool PaswordCase;
        bool PaswordConfirmCase;

        ServiceManager serviceManager = new ServiceManager();
        string Email = "";
        string Password = "";
        string ConifirmPassword = "";
        string UserName = "";
        /// <summary>
        /// Names the step the next-button will validate and reveal. It starts at the user-name
        /// check and moves through "passwordLyout", "ConifirmPasswordLyout" and "Button".
        /// </summary>
        string sonraki = "EmailLyout";
        public RegisterView()
        {
            InitializeComponent();
            // PopAsync is not awaited here, so the constructor still goes on to size the layout
            // and call LoadData.
            if (!CrossConnectivity.Current.IsConnected)
            { UserDialogs.Instance.ShowError("لايوجد اتصال بالانترنت", 3500); PopupNavigation.Instance.PopAsync(); }
            double Height = Application.Current.MainPage.Height;
            // Sizes the form to two thirds of the main page height, so a 900-unit page gives a
            // 600-unit stack.
            RegesterStacklyout.HeightRequest = (Height / 3)*2;
            LoadData();
        }

        /// <summary>
        /// Hides every step except the user-name step and the register button. On any failure it
        /// shows an error and closes the popup.
        /// </summary>
        public async void LoadData()
        {
            try
            {
                IsBusy = true;
                var allUsersNames = await serviceManager.GetAllUsersNames();
                // These layouts are only hidden after the fetch succeeds, so during the await all
                // steps are briefly visible.
                passwordLyout.IsVisible = false;

                EmailLyout.IsVisible = false;

                ConifirmPasswordLyout.IsVisible = false;

                Button.IsVisible = false;

                UsersList = allUsersNames.ToList();
            }
            catch
            {
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
                await PopupNavigation.Instance.PopAsync();
            }
            finally
            {
                IsBusy = false;
            }
        }
        // Register Here
        private async void Button_Clicked(object sender, EventArgs e)
        {
            if (PaswordCase == true && PaswordConfirmCase == true && EmailCase == true && UserNameCase == true)
            {
                
                    // The LoadingPage pushed next sits on top of this popup, so every branch below
                    // pops it first.
                    try
                    {
                    //loading view
                    await PopupNavigation.Instance.PushAsync(new LoadingPage());
                        Email = KulanciEmail.Text;
                        Password = password.Text;
                        ConifirmPassword = ConifirmPasswordEntry.Text;
                        UserName = Username.Text;
                        if (await serviceManager.RegisterAsync(Email, Password, ConifirmPassword, UserName))
                        {
                        UserDialogs.Instance.ShowSuccess("تم الاشتراك بنجاح",3500);
                        App1.Helpers.Settings.Username = UserName;
                        App1.Helpers.Settings.Password = Password;
                            // The first pop removes the loading page and the second closes this
                            // registration popup before the login popup opens.
                            await PopupNavigation.Instance.PopAsync();
                            await PopupNavigation.Instance.PopAsync();
                            await PopupNavigation.Instance.PushAsync(new LoginPage());
                        }
                        else
                        {
                            await PopupNavigation.Instance.PopAsync();
                            UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);
                        }
                        
                    }
                    catch
                    {
                    await PopupNavigation.Instance.PopAsync();
                    UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);
                    // After a failure, every step is shown at once so the user can correct any
                    // field without going through the steps again.
                    passwordLyout.IsVisible = true;
                    ConifirmPasswordLyout.IsVisible = true;
                    EmailLyout.IsVisible = true;
                    UserNameLayout.IsVisible = true;
                }
               
            }
            else
            {
                // Reveals only the steps whose flag is still false, which points the user at the
                // fields that failed.
                if (PaswordCase == false)
                    passwordLyout.IsVisible = true;
                if (PaswordConfirmCase == false)
                    ConifirmPasswordLyout.IsVisible = true;
                if (EmailCase == false)
                    EmailLyout.IsVisible = true;
                if (UserNameCase == false)
                    UserNameLayout.IsVisible = true;

                ButtonUyari.Text = "يرجى ملئ  جميع الحقول بشكل صحيح";
                ButtonUyari.TextColor = Color.Red;
            }
        }
        /// <summary>
        /// Returning false keeps the popup open when the user taps outside it.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            return false;
        }
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();
        }

        /// <summary>
        /// Closes this popup and opens the login popup in its place. Neither call is awaited.
        /// </summary>
        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();
            PopupNavigation.Instance.PushAsync(new LoginPage());
        }

        /// <summary>
        /// Compares without regard to case because both sides are lowered, so "Ali" clashes with an
        /// existing "ali". The flag ends false only if a match was found.
        /// </summary>
        private async void Username_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            UserNameCase = true;
            foreach (AllUsersNames AUN in UsersList ?? new List<AllUsersNames>())
            {
                if (AUN.UserName.ToLower() == entry.Text.ToLower())
                {
                    UsernameLable.Text = "الاسم مستخدم من قبل";
                    UsernameLable.TextColor = Color.Red;
                    UserNameCase = false;
                    break;
                }

                // Resetting to true on each non-matching name keeps the flag true when the loop
                // ends without a break. With an empty list the loop does not run and the flag
                // stays true.
                UserNameCase = true;
            }

            if (UserNameCase == true)
            {
                UsernameLable.Text = "*";
                UsernameLable.TextColor = Color.Green;
                // Nudges the next-button up 20 units and back as a hint that the name is free. The
                // three moves run one after another because each one is awaited.
                await ileriButton.TranslateTo(0, 0, 100);
                await ileriButton.TranslateTo(0, -20, 100);
                await ileriButton.TranslateTo(0, 0, 200);
            }
        }

        /// <summary>
        /// Returning true consumes the hardware back button, so the popup can only be closed
        /// through its own tap targets.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        /// <summary>
        /// Re-checks the match only when the confirmation text changes. If the password is edited
        /// afterwards, PaswordConfirmCase keeps its old value.
        /// </summary>
        private void ConifirmPassword_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            if (entry.Text !=null)
            {
                if (entry.Text == password.Text)
                {
                    PaswordConfirmCase = true;
                    ConifirmPasswordLable.Text = "*";
                    ConifirmPasswordLable.TextColor = Color.Green;
                }
                else
                {
                    PaswordConfirmCase = false;
                    ConifirmPasswordLable.Text = "الكلمتين غير متشابهتين";
                    ConifirmPasswordLable.TextColor = Color.Red;
                }
            }
            else
            {
                PaswordConfirmCase = false;
                ConifirmPasswordLable.Text = "الكلمتين غير متشابهتين";
                ConifirmPasswordLable.TextColor = Color.Red;
            }
           
        }

        /// <summary>
        /// Relies on the MailAddress constructor throwing FormatException for a malformed address.
        /// Only that exception type is turned into false.
        /// </summary>
        public bool IsValidEmail(string Email)
        {
            try
            {
                new MailAddress(Email);
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
        private void IleriButton_Clicked(object sender, EventArgs e)
        {
            // A failed check leaves sonraki unchanged, so the same step is validated again on the
            // next click.
            if (sonraki == "EmailLyout")
            {
                if (UserNameCase==true && Username.Text !=null)
                {
                    UserNameLayout.IsVisible = false;
                    EmailLyout.IsVisible = true;
                    sonraki = "passwordLyout";
                }
                else
                {
                    // An empty user name gets the same message as a name that is already taken.
                    UsernameLable.Text = "الاسم مستخدم من قبل";
                    UsernameLable.TextColor = Color.Red;

                }
            }
            else if (sonraki == "passwordLyout")
            {
                if (KulanciEmail.Text != null)
                {
                    if (IsValidEmail(KulanciEmail.Text))
                    {
                        EmailCase = true;
                        EmailLable.Text = "*";
                        EmailLable.TextColor = Color.Green;
                        passwordLyout.IsVisible = true;
                        EmailLyout.IsVisible = false;

                        sonraki = "ConifirmPasswordLyout";
                    }
                    else
                    {
                        EmailCase = false;
                        EmailLable.Text = "يرجى ادخال ايميل صالح مثال user56@mail.example";
                        EmailLable.TextColor = Color.Red;
                    }
                }
                else
                {
                    EmailCase = false;
                    EmailLable.Text = "يرجى ادخال ايميل صالح";
                    EmailLable.TextColor = Color.Red;
                }
            }
            else if(sonraki== "ConifirmPasswordLyout")
            {
                if (password.Text !=null)
                {
                    // Six characters is the minimum: "abcde" is rejected and "abcdef" moves on to
                    // the confirmation step.
                    if (password.Text.Length>=6)
                    {
                        PasswordLable.Text = "*";
                        PaswordCase = true;
                        PasswordLable.TextColor = Color.Green;
                        ConifirmPasswordLyout.IsVisible = true;
                        passwordLyout.IsVisible = false;
                        sonraki = "Button";
                    }
                    else
                    {
                        PasswordLable.Text = "كلمة المررو يجب ان تكون اطول من 6 احرف";
                        PasswordLable.TextColor = Color.Red;
                        PaswordCase = false;
                    }
                }
                else
                {
                    PasswordLable.Text = "كلمة المررو يجب ان تكون اطول من 6 احرف";
                    PasswordLable.TextColor = Color.Red;
                    PaswordCase = false;
                }
            }
            else if(sonraki =="Button"&& PaswordConfirmCase == true)
            {
                Button.IsVisible = true;
                ConifirmPasswordLyout.IsVisible = false;
                ilerlemedurumu.IsVisible = false;
            }
        }
    }
}
