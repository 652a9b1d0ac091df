/*
 * Loads a price result from ServiceManager when the page is built and makes it the page's binding
 * context, showing an alert if the load throws.
 */
using App1.Provider;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile), ]
    public partial class Doviz : ContentPage
    {
        ServiceManager Myservice = new ServiceManager();        
        public Doviz()
        {
            InitializeComponent();
            // Not awaited, so the constructor returns before the data arrives and the bindings
            // fill in later.
            loadData();
        }

        protected override bool OnBackButtonPressed()
        {
            return false;
        }
        public async void loadData()
        {
            try
            {
                this.IsBusy = true;
                BindingContext = await Myservice.GetDovizPrice();
            }
            catch
            {
                await DisplayAlert("خطأ", "حصل خطأ غير متوقع يرجى التحقق من الاتصال بالشبكة", "تمام");
                return;
            }
            finally
            {
                // Runs after success and after the alert, so the busy flag is cleared on both
                // paths.
                this.IsBusy = false;
            }
        }
    }
}
