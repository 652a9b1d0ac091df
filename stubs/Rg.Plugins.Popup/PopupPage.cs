// Stand-in for the Rg.Plugins.Popup package (not served here): a popup page is a ContentPage
// shown above the current page by PopupNavigation; only the members that App1 uses.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        /// <summary>A tap outside the popup's content; returning true closes the popup.</summary>
        protected virtual bool OnBackgroundClicked()
        {
            return true;
        }
    }
}
