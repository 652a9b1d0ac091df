using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;
using Settings = App1.Helpers.Settings;

namespace App1.Tests
{
    public class MyAccountTests
    {
        /// <summary>
        /// Defaults to the account ali. The user menu is opened from the main page only once its
        /// first job is shown.
        /// </summary>
        static async Task Profile(Session app, string user = "ali", string password = "ali-pass1")
        {
            Session.SavedAccount(user, password);
            await app.FromUserMenu("الملف الشخصي", "page: Profile");
        }

        static async Task AddJobsWizard(Session app, params string[] steps)
        {
            Session.SavedAccount("ali", "ali-pass1");
            await app.Shows("مطلوب محاسب");
            app.Do("tap Plus_Circle");
            await app.Says("popup: AddJobs");
            // The category picker fills asynchronously, so picks among the steps would find no
            // item if they ran before it has any.
            await app.Until(s => s.Host.Top.FindByName<Picker>("Categorypickar").Items.Count > 0, "categories loaded");
            foreach (var step in steps)
                app.Do(step);
        }

        [Fact]
        public void A_new_job_is_uploaded_stored_pending_and_listed_in_my_posts()
        {
            Session.Run(async app =>
            {
                Session.Photo();
                await AddJobsWizard(app, "type txttitle = غسالة اوتوماتيك", "type txtdiscrep = غسالة بحالة ممتازة للبيع",
                    "type txtcontent = هاتف: 0944555666", "type txtprice = 250000", "tap حمل صورة المعروض");
                // The upload finishes in the background, so the test waits for Settings.JobPhoto
                // to hold a path under the server's UploadsJobs folder before picking and
                // submitting.
                await app.Until(s => Settings.JobPhoto.StartsWith(s.ServerUrl + "UploadsJobs/"), "the photo is uploaded");
                app.Do("pick -- اختيار الصنف-- = الكترونيات");
                app.Do("pick -- اختيار المدينة-- = حلب");
                app.Do("tap اضافة");
                await app.Says("success: المنشور ب انتظار الموافقة عليه ");
                await app.Says("popup closed: AddJobs");
                // The new job is pending approval, so it is absent from the main list yet present
                // in my posts.
                Assert.DoesNotContain("غسالة اوتوماتيك", app.Screen);
                await app.FromUserMenu("الملف الشخصي", "page: Profile");
                app.Do("tap جميع المنشورات التي قمت بنشرها");
                await app.Shows("غسالة اوتوماتيك");
            });
        }

        /// <summary>
        /// Each row gives the text expected on screen, followed by the steps to type, and the last
        /// step leaves its field invalid so that field's message shows. In the second row 34 digits
        /// are typed, and the entry shows only the first 30.
        /// </summary>
        [Theory]
        [InlineData("لايمكن ترك الأسم فارغ", "type txttitle = غسا")]
        [InlineData("<....اسم المعروض: 123456789012345678901234567890>", "type txttitle = 1234567890123456789012345678901234")]
        [InlineData("لايمكن ترك الوصف فارغ", "type txttitle = غسالة اوتوماتيك", "type txtdiscrep = قصير")]
        [InlineData("لايمكن ترك معلومات التواصل فارغ", "type txttitle = غسالة اوتوماتيك", "type txtdiscrep = غسالة بحالة ممتازة", "type txtcontent = 0944")]
        [InlineData("لايمكن ترك السعر فارغ", "type txttitle = غسالة اوتوماتيك", "type txtdiscrep = غسالة بحالة ممتازة", "type txtcontent = 0944555666", "type txtprice = 5")]
        public void Adding_a_job_checks_each_field_before_the_next_shows(string shown, params string[] steps)
        {
            Session.Run(async app =>
            {
                await AddJobsWizard(app, steps);
                Assert.Contains(shown, app.Screen);
            });
        }

        [Fact]
        public void Profile_shows_the_user_changes_the_photo_links_to_the_password_page_and_logs_out()
        {
            Session.Run(async app =>
            {
                var photo = Session.Photo();
                await Profile(app);
                await app.Shows("ali@jobs.example");
                Assert.Contains("ali", app.Screen);
                app.Do("tap تعديل الصورة");
                await app.Says("success: تم التحديث بنجاح");
                // Reads the profile image's URI, or an empty string while the source is not a
                // UriImageSource.
                string Source(Session s) => (s.Host.Top.FindByName<Image>("lblfoto").Source as UriImageSource)?.Uri.ToString() ?? "";
                await app.Until(s => Source(s).StartsWith(s.ServerUrl + "UploadsUser/"), "the new photo is shown");
                // Downloading the shown photo and comparing its bytes with those that
                // Session.Photo wrote shows the upload stored the same file.
                Assert.Equal(photo, await new HttpClient().GetByteArrayAsync(Source(app)));
                app.Do("tap تغيير كلمة المرور");
                await app.Says("open: https://portal.example/Account/EditProfile");
                app.Do("tap تسجيل الخروج");
                // Logging out leaves the access token as an empty string, not null.
                Assert.Equal("", Settings.AccessToken);
            });
        }

        [Fact]
        public void My_posts_lists_my_jobs_only()
        {
            Session.Run(async app =>
            {
                await Profile(app);
                app.Do("tap جميع المنشورات التي قمت بنشرها");
                await app.Says("page: JobsByUser");
                await app.Shows("باص صغير");
                Assert.Contains("منشور بانتظار الموافقة", app.Screen);
                Assert.DoesNotContain("مكتب للايجار", app.Screen);
            });
        }

        [Fact]
        public void My_posts_load_their_next_page_once()
        {
            Session.Run(async app =>
            {
                // Six jobs are posted as ali through the API before the app lists them. The row
                // count after ScrollTwice then shows the second page was appended once.
                for (var i = 0; i < 6; i++)
                    await app.Post("api/JobsFind/AddJobs", "{\"JobTitle\":\"منشور " + i + "\",\"Sehir\":\"حلب\",\"CategoryId\":1}", "ali", "ali-pass1");
                await Profile(app);
                app.Do("tap جميع المنشورات التي قمت بنشرها");
                await app.Says("page: JobsByUser");
                await app.Shows("منشور 5");
                await app.ScrollTwice("سيارة كيا للبيع");
                Assert.Equal(8, app.Rows);
            });
        }

        [Fact]
        public void My_posts_without_any_says_so()
        {
            Session.Run(async app =>
            {
                await Profile(app, "Admin0", "admin0-pass");
                app.Do("tap جميع المنشورات التي قمت بنشرها");
                await app.Says("error: لم يتم العثور على اي منشورات سابقة من قبلكم");
            });
        }

        [Fact]
        public void My_comments_are_listed_and_one_opens_its_job()
        {
            Session.Run(async app =>
            {
                await Profile(app);
                app.Do("tap جميع التعليقات التي قمت بتعليقها");
                await app.Says("page: Yorumsview");
                await app.Shows("السعر قابل للتفاوض");
                Assert.DoesNotContain("كم السعر النهائي؟", app.Screen);
                app.Do("tap السعر قابل للتفاوض");
                await app.Says("page: JobsDetailpage");
                await app.Shows("مكتب للايجار");
            });
        }

        [Fact]
        public void My_favourites_without_any_says_so()
        {
            Session.Run(async app =>
            {
                Session.SavedAccount("ali", "ali-pass1");
                await app.Shows("مطلوب محاسب");
                app.Do("tap المفضلة");
                await app.Says("page: MyFavorityJobs");
                // An empty favourites list is reported with a success message, not an error.
                await app.Says("success: لم يتم العثور على اي منشورات تم حفظها");
            });
        }

        [Fact]
        public void My_favourites_load_their_next_page_once()
        {
            Session.Run(async app =>
            {
                // Favourites for job ids 1 to 16 are stored as ali through the API before the list
                // is opened.
                for (var job = 1; job <= 16; job++)
                    await app.Post("api/JobsFind/AddFavorityJobs", "{\"MyJobId\":\"" + job + "\"}", "ali", "ali-pass1");
                Session.SavedAccount("ali", "ali-pass1");
                await app.Shows("مطلوب محاسب");
                app.Do("tap المفضلة");
                await app.Says("page: MyFavorityJobs");
                await app.Shows("مطلوب مبرمج");
                await app.ScrollTwice("سيارة كيا للبيع");
                Assert.Equal(8, app.Rows);
            });
        }

        [Fact]
        public void Currency_rates_are_listed()
        {
            Session.Run(async app =>
            {
                app.Do("tap العملات");
                await app.Says("page: Doviz");
                await app.Shows("* 13100 | 13000 | دولار امريكي");
                // Rows counts screen lines starting with "* ", so exactly three currencies must be
                // listed.
                Assert.Equal(3, app.Rows);
            });
        }

        [Fact]
        public void Currency_rates_with_the_server_down_alert()
        {
            // Port 1 on the loopback address is used so the request fails to connect, and the
            // alert must follow.
            Session.Run("http://127.0.0.1:1/", async app =>
            {
                app.Do("tap العملات");
                await app.Says("alert: خطأ: حصل خطأ غير متوقع يرجى التحقق من الاتصال بالشبكة");
            });
        }
    }
}
