/*
 * Checks the app right after start: the navigation page and main page, the pickers' contents, the
 * first page of jobs, paging and reloading. It also covers starting offline and the user menu.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;

namespace App1.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_Mainsayfa_with_the_servers_categories_the_cities_and_the_first_15_jobs()
        {
            // Set before the run so the test can see that starting the app resets LoginCase to
            // false.
            App1.Helpers.Settings.LoginCase = true;
            Session.Run(async app =>
            {
                var navigation = Assert.IsType<NavigationPage>(app.Host.App.MainPage);
                Assert.Equal(Color.DeepPink, navigation.BarBackgroundColor);
                var main = Assert.IsType<Views.Mainsayfa>(navigation.CurrentPage);
                Assert.False(App1.Helpers.Settings.LoginCase);
                await app.Shows("مطلوب محاسب");
                Assert.Equal(new[] { "جميع الاصناف", "سيارات", "عقارات", "الكترونيات", "وظائف" },
                    main.FindByName<Picker>("Categorypickar").Items);
                Assert.Equal(15, main.FindByName<Picker>("Citypickar").Items.Count);
                // Rows counts screen lines starting with "* ", and a job beyond the first page
                // must not be listed yet.
                Assert.Equal(8, app.Rows);
                Assert.DoesNotContain("هاتف سامسونج", app.Screen);
            });
        }

        [Fact]
        public void The_last_row_appearing_appends_the_next_page_once()
        {
            Session.Run(async app =>
            {
                await app.Shows("مطلوب محاسب");
                await app.ScrollTwice("سيارة كيا للبيع");
                Assert.Equal(9, app.Rows);
            });
        }

        [Fact]
        public void A_reload_message_shows_the_first_page_again_after_the_last()
        {
            Session.Run(async app =>
            {
                await app.Shows("مطلوب محاسب");
                app.Do("scroll");
                await app.Shows("سيارة كيا للبيع");
                // The LoadData message with "Ok" replaces the list with its first page, so a row
                // from the second page disappears and eight rows remain.
                MessagingCenter.Send("Ok", "LoadData");
                await app.Until(s => !s.Screen.Contains("سيارة كيا للبيع"), "the first page alone");
                Assert.Equal(8, app.Rows);
            });
        }

        [Fact]
        public void Started_offline_the_cities_are_there_and_once_online_a_job_opens()
        {
            // Nothing listens on this port yet, so the app starts offline and reports the error,
            // yet it still has its 15 cities.
            var port = Server.FreePort();
            Session.Run($"http://127.0.0.1:{port}/", async app =>
            {
                await app.Says("error: حصل خطأ غير متوقع");
                var main = app.Host.Top;
                Assert.Equal(15, main.FindByName<Picker>("Citypickar").Items.Count);
                // The server is then started on the same port, and tapping filter makes the app
                // load the list so that a job can open.
                using var server = new Server(port);
                app.Do("tap تصفية");
                await app.OpenJob("مطلوب محاسب");
            });
        }

        [Fact]
        public void User_icon_shows_the_menu_and_a_tap_outside_hides_it()
        {
            // No server is started; the menu is shown and hidden synchronously, so the screen is
            // checked without waiting.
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
