/*
 * Loads the chat users for the stored username from the service behind a loading popup and binds
 * them to the list. Construction broadcasts an "AddNew" message first. Tapping a user opens its
 * message page, while the back button sends a "Logout" message instead of leaving.
 */
using System;
using Acr.UserDialogs;
using App1.Models;
using App1.Provider;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatUsersPage : ContentPage
    {
        ServiceManager Myservise = new ServiceManager();

        public ChatUsersPage()
        {
            InitializeComponent();
            MessagingCenter.Send<string>("Hidden", "AddNew");
            LoadData();
          
        }
        /// <summary>
        /// Being async void, the constructor starts it without waiting, so every failure must be
        /// handled inside.
        /// </summary>
        public async void LoadData()
        {
            try
            {
                await PopupNavigation.Instance.PushAsync(new LoadingPage(), true);
                var UserName = Helpers.Settings.Username;
                var MyChatUsers = await Myservise.GetMyChatUsers(UserName);
                mylist.BindingContext = MyChatUsers;
                await PopupNavigation.Instance.PopAsync(true);
            }
            catch
            {
                // Popping here keeps the loading popup from staying open after a failure.
                await PopupNavigation.Instance.PopAsync(true);
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
            }
        }
       
        protected override bool OnBackButtonPressed()
        {
            MessagingCenter.Send<string>("Ok", "Logout");
            // Returning true cancels the default back navigation.
            return true;
        }
        private void Mylist_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // A non-ChatUsers item gives null, and the resulting exception is swallowed.
                var chatUser = e.Item as ChatUsers;
                Navigation.PushAsync(new ChatMessagePage(chatUser.MyUsersForme));
            }
            catch { }   
        }

    }
}
