/*
 * Checks the chat features: the chat list, live messages through SignalrClient, message history,
 * reconnecting and the failures that are reported to the user. Most tests log in ali and open the
 * chat with nur through OpenChatWithNur, then act as nur with a second SignalrClient of their own.
 * Some tests seed or read the server directly with app.Post, and some point Session.Run at an
 * address where nothing listens, or at a private Server, to cause failures.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using App1.Models;
using Xamarin.Forms;
using Xunit;

namespace App1.Tests
{
    public class ChatTests
    {
        /// <summary>ali and nur in each other's chat list; ali's chat with nur opened from the chat list.</summary>
        static async Task OpenChatWithNur(Session app)
        {
            // AddToChat on the server adds the pair in both directions, so nur is in ali's list
            // and ali is in nur's list before the app asks.
            Session.SavedAccount("ali", "ali-pass1");
            await app.Post("api/Search/AddToMyUsersChat/", "{\"Sender\":\"ali\",\"Taker\":\"nur\"}");
            await app.Shows("مطلوب محاسب");
            app.Do("tap Facebook_Messenger");
            await app.Says("page: ChatUsersPage");
            await app.Shows("nur");
            app.Do("tap nur");
            await app.Says("page: ChatMessagePage");
        }

        [Fact]
        public void The_chat_list_shows_my_partners_and_opens_a_chat()
        {
            Session.Run(async app =>
            {
                await OpenChatWithNur(app);
                Assert.Contains("nur", app.Screen);
            });
        }

        [Fact]
        public void A_message_is_sent_live_both_ways_and_leaving_disconnects()
        {
            Session.Run(async app =>
            {
                // A second client connected as nur joins the hub group nur, so it receives what
                // the app sends to nur. Each message is recorded as sender and text, which is why
                // the test waits for ali: مرحبا يا نور.
                var nur = new SignalrClient();
                var received = new List<string>();
                nur.OnMessageReceivedFromuser += (user, message) => received.Add(user + ": " + message);
                await nur.Connect("nur");
                await OpenChatWithNur(app);
                app.Do("type كتابة رسالة.... = مرحبا يا نور");
                app.Do("tap ارسال");
                await app.Shows("مرحبا يا نور");
                await app.Until(s => received.Contains("ali: مرحبا يا نور"), "nur receives the message");
                Assert.Equal("OK", await nur.SendMessage("اهلا علي", "nur", "ali"));
                await app.Shows("اهلا علي");
                var connection = "";
                // The subscription is made just before going back so that it records the state
                // that leaving the chat sends; NO means the chat disconnected.
                MessagingCenter.Subscribe<string>(this, "Connected", state => connection = state);
                app.Do("back");
                await app.Until(s => connection == "NO", "the chat disconnects");
                MessagingCenter.Unsubscribe<string>(this, "Connected");
            });
        }

        [Fact]
        public void History_puts_my_messages_on_my_side_and_theirs_on_the_other()
        {
            Session.Run(async app =>
            {
                var nur = new SignalrClient();
                await nur.Connect("nur");
                Assert.Equal("OK", await nur.SendMessage("من نور", "nur", "ali"));
                // The sender ALI is stored as given; ChatMessages on the server matches names
                // without case, so the message is shown as ali's and must be placed on ali's side
                // of the chat.
                Assert.Equal("OK", await nur.SendMessage("من علي", "ALI", "nur"));
                await OpenChatWithNur(app);
                await app.Shows("من علي");
                var messages = ((IEnumerable<ChatDataBase>)app.Host.Top.BindingContext).ToList();
                var mine = messages.Single(m => m.Messages == "من علي");
                var theirs = messages.Single(m => m.Messages == "من نور");
                // Each message fills only the side it belongs to: the sender flag and text for
                // ali's message, and the taker flag and text for nur's.
                Assert.True(mine.MessagesSenderstate && !mine.MessagesTakerstate && mine.MessagesSender == "من علي");
                Assert.True(theirs.MessagesTakerstate && !theirs.MessagesSenderstate && theirs.MessagesTaker == "من نور");
            });
        }

        [Fact]
        public void SendMessage_reconnects_and_retries_once_after_the_link_is_down()
        {
            Session.Run(async app =>
            {
                var client = new SignalrClient();
                var connection = "";
                MessagingCenter.Subscribe<string>(this, "Connected", state => connection = state);
                await client.Connect("ali");
                // After Terminate the link is down, so an OK from SendMessage means it reconnected
                // and sent again. The last state published on Connected must then be Ok, and the
                // message must be on the server.
                await client.Terminate();
                Assert.Equal("OK", await client.SendMessage("بعد الانقطاع", "ali", "nur"));
                MessagingCenter.Unsubscribe<string>(this, "Connected");
                Assert.Equal("Ok", connection);
                // ChatMessages reads the first user from CategoryId and the partner from Sehir, so
                // this asks for the messages between ali and nur.
                Assert.Contains("بعد الانقطاع", await app.Post("api/JobsFind/ChatGetMessages", "{\"CategoryId\":\"ali\",\"Sehir\":\"nur\"}"));
            });
        }

        [Fact]
        public void A_send_that_fails_after_the_retry_alerts_and_is_not_shown()
        {
            // A private Server is used so that stopping it in the middle of the test leaves the
            // other tests' server running.
            using var server = new Server();
            Session.Run(server.Url, async app =>
            {
                await OpenChatWithNur(app);
                server.Dispose();
                app.Do("type كتابة رسالة.... = لن تصل");
                app.Do("tap ارسال");
                await app.Says("alert: خطأ: حصل خطأ غير متوقع يرجى المحاولة مرة اخرى ");
                Assert.DoesNotContain("لن تصل", app.Screen);
            });
        }

        [Fact]
        public void Connecting_to_an_unreachable_chat_server_fails_and_says_so()
        {
            // Nothing is expected to listen on port 1, so Connect must return false and raise
            // ConnectionError exactly once.
            Session.Run("http://127.0.0.1:1/", async app =>
            {
                var client = new SignalrClient();
                var errors = 0;
                client.ConnectionError += () => errors++;
                Assert.False(await client.Connect("ali"));
                Assert.Equal(1, errors);
            });
        }

        [Fact]
        public void The_chat_list_failing_to_load_says_so_and_closes_the_loading_popup()
        {
            Session.Run("http://127.0.0.1:1/", async app =>
            {
                Session.SavedAccount("ali", "ali-pass1");
                // Pushing ChatUsersPage directly skips the login gate. With the server
                // unreachable, loading the list fails, and the loading popup must be closed so
                // that the popup stack ends up empty.
                await app.Host.App.MainPage.Navigation.PushAsync(new Views.ChatUsersPage());
                await app.Says("popup closed: LoadingPage");
                Assert.Empty(Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack);
            });
        }

        [Fact]
        public void Contact_us_mails_or_adds_Admin0_to_my_chats_and_opens_the_chat_list()
        {
            Session.Run(async app =>
            {
                Session.SavedAccount("ali", "ali-pass1");
                await app.Shows("مطلوب محاسب");
                app.Do("tap تواصل معنا");
                await app.Says("popup: Content");
                app.Do("tap ارسل لنا رسالة عن طريق الايميل");
                await app.Says("open: mailto:admin@support.example");
                app.Do("tap تحدث الينا مباشر عن طريق التطبيق");
                await app.Says("page: ChatUsersPage");
                // Choosing to talk in the app adds Admin0 to ali's chats, so Admin0 must show in
                // the chat list that opens.
                await app.Shows("Admin0");
            });
        }
    }
}
