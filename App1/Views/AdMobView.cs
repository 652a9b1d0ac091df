// Stand-in for an ad banner: ads are not rebuilt here, so this is a plain, empty View.
using Xamarin.Forms;

namespace App1.Views
{
    public class AdMobView : View
    {
    }
}
