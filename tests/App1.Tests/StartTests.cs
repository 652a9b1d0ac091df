using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;

namespace App1.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_Mainsayfa_in_a_deep_pink_navigation_page_and_clears_LoginCase()
        {
            App1.Helpers.Settings.LoginCase = true;
            Session.Run(null, async app =>
            {
                var navigation = Assert.IsType<NavigationPage>(app.Host.App.MainPage);
                Assert.Equal(Color.DeepPink, navigation.BarBackgroundColor);
                Assert.IsType<Views.Mainsayfa>(navigation.CurrentPage);
                Assert.False(App1.Helpers.Settings.LoginCase);
                await app.Shows("تصفية");
            });
        }

        [Fact]
        public void User_icon_shows_the_menu_and_a_tap_outside_hides_it()
        {
            Session.Run(null, async app =>
            {
                Assert.DoesNotContain("الملف الشخصي", app.Screen);
                app.Do("tap User");
                Assert.Contains("الملف الشخصي", app.Screen);
                app.Do("tap UserPaneli");
                Assert.DoesNotContain("الملف الشخصي", app.Screen);
                await Task.CompletedTask;
            });
        }
    }
}
