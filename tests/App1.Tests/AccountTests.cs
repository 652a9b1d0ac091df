using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;
using Settings = App1.Helpers.Settings;

namespace App1.Tests
{
    public class AccountTests
    {
        [Fact]
        public void Login_with_the_right_name_and_password_saves_the_account_and_closes()
        {
            Session.Run(async app =>
            {
                await app.LogIn("ali", "ali-pass1");
                await app.Says("popup closed: LoginPage");
                Assert.Contains("success: تم تسجيل الدخول بنجاح", app.Output);
                // Token hands out a new random token on each login, so the test only requires that
                // some token was saved, while the name and password must be saved exactly as
                // typed.
                Assert.NotEqual("", Settings.AccessToken);
                Assert.Equal(("ali", "ali-pass1"), (Settings.Username, Settings.Password));
            });
        }

        [Fact]
        public void Login_with_a_wrong_password_alerts_and_the_link_opens_the_forgot_password_page()
        {
            Session.Run(async app =>
            {
                await app.LogIn("ali", "wrong-pass");
                // Token answers a wrong password with 400 and invalid_grant, and AccessToken
                // staying empty shows that no part of that reply was saved.
                await app.Says("alert: خطأ: كلمة المرور او اسم المستخدم غير صحيح");
                Assert.Equal("", Settings.AccessToken);
                app.Do("tap اضغط هنا");
                await app.Says("open: https://portal.example/Account/ForgotPassword");
            });
        }

        /// <summary>
        /// Opens the register popup from the user menu and waits until البريد الالكتروني is gone
        /// from the screen, which the test names as the user names being loaded. Each step is then
        /// done in the order given, followed by one tap of ileri.jpg.
        /// </summary>
        static async Task Wizard(Session app, params string[] steps)
        {
            await app.FromUserMenu("انشاء حساب", "popup: RegisterView");
            await app.Until(s => !s.Screen.Contains("البريد الالكتروني"), "the user names are loaded");
            foreach (var step in steps)
            {
                app.Do(step);
                app.Do("tap ileri.jpg");
            }
        }

        [Fact]
        public void Register_walks_through_the_wizard_makes_the_account_and_opens_login_filled_in()
        {
            Session.Run(async app =>
            {
                // Register accepts this only if the name and email are not yet in use; sami-pass
                // has 9 characters, past the minimum of 6, and the confirmation matches it.
                await Wizard(app, "type Username = sami", "type KulanciEmail = sami@jobs.example",
                    "type password = sami-pass", "type ConifirmPasswordEntry = sami-pass");
                app.Do("tap اشتراك");
                await app.Says("success: تم الاشتراك بنجاح");
                await app.Says("popup: LoginPage");
                // The login popup opened after registering must already hold the new name, so
                // tapping تسجيل الدخول alone logs sami in.
                Assert.Contains("<اسم المستخدم: sami>", app.Screen);
                app.Do("tap تسجيل الدخول");
                await app.Says("success: تم تسجيل الدخول بنجاح");
            });
        }

        [Fact]
        public void A_registration_the_server_refuses_says_so_and_closes_the_loading_popup()
        {
            Session.Run(async app =>
            {
                await Wizard(app, "type Username = sami", "type KulanciEmail = ali@jobs.example",
                    "type password = sami-pass", "type ConifirmPasswordEntry = sami-pass");
                app.Do("tap اشتراك");
                await app.Says("error: حصل خطأ غير متوقع يرجى المحاولة من جديد");
                // RegisterView being the top page means the loading popup was closed and the
                // wizard was left open.
                Assert.IsType<Views.RegisterView>(app.Host.Top);
            });
        }

        [Fact]
        public void A_name_typed_before_the_user_names_are_in_counts_as_free()
        {
            Session.Run(async app =>
            {
                // Unlike Wizard, this waits only for the job list and not for the user names, so
                // the name is typed before the taken-name check can be made, and the label still
                // shows *.
                await app.Shows("مطلوب محاسب");
                app.Do("tap User");
                app.Do("tap انشاء حساب");
                app.Do("type Username = sami");
                Assert.Equal("*", app.Host.Top.FindByName<Label>("UsernameLable").Text);
            });
        }

        /// <summary>
        /// Each row gives the expected error and then the steps typed. ALI must be refused although
        /// the account is ali, so the name check ignores case. abc has 3 characters, under 6, and
        /// sami-past differs from sami-pass in one letter.
        /// </summary>
        [Theory]
        [InlineData("الاسم مستخدم من قبل", "type Username = ALI")]
        [InlineData("يرجى ادخال ايميل صالح مثال", "type Username = sami", "type KulanciEmail = sami-at-jobs")]
        [InlineData("كلمة المررو يجب ان تكون اطول من 6 احرف", "type Username = sami", "type KulanciEmail = sami@jobs.example", "type password = abc")]
        [InlineData("الكلمتين غير متشابهتين", "type Username = sami", "type KulanciEmail = sami@jobs.example", "type password = sami-pass", "type ConifirmPasswordEntry = sami-past")]
        public void The_register_wizard_stops_at_a_wrong_entry(string error, params string[] steps)
        {
            Session.Run(async app =>
            {
                await Wizard(app, steps);
                Assert.Contains(error, app.Screen);
                // The bracketed اشتراك that the other tests tap never appears, so the wizard never
                // reached its last step.
                Assert.DoesNotContain("[اشتراك]", app.Screen);
            });
        }

        /// <summary>
        /// No saved account leads to registering, a correct one leads straight to the chat list,
        /// and a wrong one leads to the login popup. LoginCase must be true only in the chat list
        /// case.
        /// </summary>
        [Theory]
        [InlineData(null, null, "popup: RegisterView")]
        [InlineData("ali", "ali-pass1", "page: ChatUsersPage")]
        [InlineData("ali", "wrong-pass", "popup: LoginPage")]
        public void The_login_gate_asks_to_register_logs_in_silently_or_asks_to_log_in(string user, string password, string result)
        {
            Session.Run(async app =>
            {
                if (user != null)
                    Session.SavedAccount(user, password);
                await app.Shows("مطلوب محاسب");
                app.Do("tap Facebook_Messenger");
                await app.Says(result);
                Assert.Equal(result == "page: ChatUsersPage", Settings.LoginCase);
            });
        }

        [Fact]
        public void After_the_gate_asked_to_log_in_the_profile_asks_again()
        {
            Session.Run(async app =>
            {
                Session.SavedAccount("ali", "wrong-pass");
                await app.FromUserMenu("الملف الشخصي", "popup: LoginPage");
                app.Do("tap Close");
                app.Do("tap User");
                app.Do("tap الملف الشخصي");
                // Two occurrences of the text split the output into 3 pieces, so this waits for
                // the login popup to open a second time.
                await app.Until(s => s.Output.Split("popup: LoginPage").Length == 3, "the login popup again");
                Assert.DoesNotContain("page: Profile", app.Output);
            });
        }
    }
}
