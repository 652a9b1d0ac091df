/*
 * A popup page whose content comes wholly from its XAML via InitializeComponent.
 */
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public LoadingPage()
        {
            InitializeComponent();
        }
    }
}
