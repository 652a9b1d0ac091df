/*
 * Loads comment records for the saved access token into lstYorums and, when one is tapped, fetches
 * that item's job details and opens a JobsDetailpage. Both methods set IsBusy around their awaited
 * service call and clear it in finally.
 */
using System;
using Acr.UserDialogs;
using App1.Models;
using App1.Provider;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Yorumsview : ContentPage
    {
        public Yorumsview()
        {
            InitializeComponent();
            // Runs without being awaited, so the constructor returns before the list is bound.
            LoadData();
        }
        /// <summary>
        /// Read once when the page is built, before the constructor body runs.
        /// </summary>
        private string accessToken = App1.Helpers.Settings.AccessToken;
        ServiceManager serviceManager = new ServiceManager();
        public async void LoadData()
        {
            try
            {
                IsBusy = true;

                var comments = await serviceManager.GetJobsByComment(accessToken);
                lstYorums.BindingContext = comments;
            }
            catch (Exception p)
            {
                await DisplayAlert("خطأ", p.ToString(), "تمام");
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async void LstYorums_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                IsBusy = true;
                // If the item isn't a Yorums, the next line throws and the catch shows the generic
                // error.
                var yorum = e.Item as Yorums;
                var result = await serviceManager.Jobdetail(yorum.JobId);
                await Navigation.PushAsync(new JobsDetailpage(result));
            }
            catch 
            {
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);

            }
            finally
            {
                IsBusy = false;
            }
        }

    }
}
