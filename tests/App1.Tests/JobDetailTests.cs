/*
 * Opens job cards on the main page and checks the detail page: its fields, the relative posting
 * date, comments, favourites, chat and dialling. Most tests sign in only by saving an account in
 * Settings with SavedAccount. They then wait through Shows and Says, which poll the screen text
 * and the captured output.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using App1.Models;
using Xamarin.Forms;
using Xunit;

namespace App1.Tests
{
    public class JobDetailTests
    {
        [Fact]
        public void A_tapped_card_opens_the_jobs_details()
        {
            Session.Run(async app =>
            {
                await app.OpenJob("مطلوب محاسب");
                foreach (var text in new[] { "وصف مطلوب محاسب بحالة جيدة", "400000", "هاتف: 0944123456", "دمشق", "ليرة سورية" })
                    Assert.Contains(text, app.Screen);
                // The date label's wording depends on the current time, so here it only has to be
                // non-blank; the theory below checks the exact wording.
                Assert.False(string.IsNullOrWhiteSpace(app.Host.Top.FindByName<Label>("lbldate").Text));
            });
        }

        [Theory]
        [InlineData(-10, " قبل 10 دقيقة ")]
        [InlineData(-60 * 2 - 5, " قبل ساعتين")]
        [InlineData(-60 * 24 * 2 - 5, " قبل يومين")]
        [InlineData(-60 * 24 * 5 - 5, " قبل  5 أيام ")]
        [InlineData(-60 * 24 * 14 - 5, " قبل اسبوعين")]
        [InlineData(-60 * 24 * 61, " قبل شهرين")]
        public void The_date_shows_how_long_ago_the_job_was_posted(int minutes, string expected)
        {
            // No server is started, because the page is built directly from a Jobs object and only
            // the date formatting runs. For example, -60 * 2 - 5 is -125 minutes, two hours and
            // five minutes before now, and -60 * 24 * 61 is 61 days. The expected strings are
            // compared exactly, spaces included.
            Session.Run(null, async app =>
            {
                var page = new Views.JobsDetailpage(new Jobs { JobTitle = "x", Tarih = DateTime.Now.AddMinutes(minutes) });
                Assert.Equal(expected, page.FindByName<Label>("lbldate").Text);
                await Task.CompletedTask;
            });
        }

        [Fact]
        public void Comments_are_shown_and_a_new_one_is_stored_and_listed()
        {
            Session.Run(async app =>
            {
                Session.SavedAccount("ali", "ali-pass1");
                await app.OpenJob("مكتب للايجار");
                app.Do("tap اظهار التعليقات");
                await app.Shows("كم السعر النهائي؟");
                app.Do("type يرجى كتابة التعليق هنا.... = هل ما زال متاحا؟");
                app.Do("tap اضافة");
                await app.Says("success: تمت الاضافة بنجاح");
                // The new comment is looked for in its listed form, with the separator before the
                // text, so text that is still in the entry box does not satisfy the wait.
                await app.Shows("| هل ما زال متاحا؟");
            });
        }

        [Fact]
        public void A_comment_without_an_account_asks_to_register_with_no_loading_popup_left()
        {
            Session.Run(async app =>
            {
                await app.OpenJob("مكتب للايجار");
                app.Do("tap اظهار التعليقات");
                await app.Shows("كم السعر النهائي؟");
                app.Do("type LblComment = تعليق");
                app.Do("tap اضافة");
                await app.Says("popup: RegisterView");
                // A popup stack holding exactly RegisterView shows that no loading popup was left
                // open beneath it.
                Assert.Equal(new[] { "RegisterView" }, Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Select(p => p.GetType().Name));
            });
        }

        [Fact]
        public void A_job_without_comments_says_so_and_takes_the_first_one()
        {
            Session.Run(async app =>
            {
                Session.SavedAccount("ali", "ali-pass1");
                await app.OpenJob("باص صغير");
                app.Do("tap اظهار التعليقات");
                await app.Shows("لم يتم اضافة تعليقات من قبل!");
                // The comment entry is shown empty, in the screen's <placeholder: text> form.
                Assert.Contains("<يرجى كتابة التعليق هنا....: >", app.Screen);
                app.Do("type LblComment = اول تعليق");
                app.Do("tap اضافة");
                await app.Shows("| اول تعليق");
            });
        }

        [Fact]
        public void The_cart_icon_saves_the_job_in_my_favourites()
        {
            Session.Run(async app =>
            {
                await app.LogIn("ali", "ali-pass1");
                await app.Says("popup closed: LoginPage");
                await app.OpenJob("مطلوب محاسب");
                app.Do("tap Cart_Plus");
                await app.Says("success: تمت الأضافة بنجاح");
                app.Do("back");
                app.Do("tap Heart");
                await app.Says("page: MyFavorityJobs");
                await app.Shows("مطلوب محاسب");
                Assert.DoesNotContain("مكتب للايجار", app.Screen);
            });
        }

        [Fact]
        public void The_messenger_frame_opens_a_chat_with_the_poster_and_both_list_each_other()
        {
            Session.Run(async app =>
            {
                Session.SavedAccount("ali", "ali-pass1");
                await app.OpenJob("مكتب للايجار");
                app.Do("tap Facebook_Messenger");
                await app.Says("page: ChatMessagePage");
                Assert.Contains("nur", app.Screen);
                // Post calls the server directly, with no account, and confirms that the chat was
                // recorded on the poster's side too.
                Assert.Contains("\"MyUsersForme\":\"ali\"", await app.Post("api/Search/ChatGetMyUsers/nur", null));
            });
        }

        [Theory]
        [InlineData("مطلوب مبرمج", "tel:0944123456")]
        [InlineData("باص صغير", "tel:0933111222")]
        [InlineData("مكتب للايجار", "tel:0955222333")]
        public void The_contact_frame_dials_the_first_number_as_written(string job, string dialled)
        {
            Session.Run(async app =>
            {
                await app.OpenJob(job);
                app.Do("tap Phone");
                // The trailing newline makes the match cover the whole output line, so a longer
                // number that only starts with the expected one fails.
                await app.Says("open: " + dialled + "\n");
            });
        }
    }
}
