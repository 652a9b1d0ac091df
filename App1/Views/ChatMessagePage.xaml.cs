/*
 * Shows a one-to-one chat between the signed-in user and the user named in the constructor. It
 * loads the stored conversation through ServiceManager and connects a SignalrClient under the
 * signed-in name. Stored, received and sent messages all go into the one ObservableCollection,
 * model, which is also the BindingContext. Each entry is put on one side by filling MessagesSender
 * or MessagesTaker and setting the two matching flags. Terminate ends the connection when the page
 * disappears.
 */
using App1.Helpers;
using App1.Models;
using App1.Provider;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatMessagePage : ContentPage
    {
        /// <summary>
        /// The partner's user name. It is the history filter, the recipient of sent messages, and
        /// the only sender whose live messages are shown.
        /// </summary>
        string Taker;
        SignalrClient Client = new SignalrClient();
        ServiceManager ServiseManager = new ServiceManager();
        IList<ChatDataBase> model = new ObservableCollection<ChatDataBase>();
        public ChatMessagePage(string User)
        {
            InitializeComponent();
            Messagesstate.Text = User;
            Taker = User;
            // Neither call is awaited, so the constructor returns while the history loads and the
            // connection opens.
            GetData();
            Conect();
            Client.OnMessageReceivedFromuser += Client_OnMessageReceivedFromuser;
            Client.ConnectionError += Client_ConnectionError;
            BindingContext = model;
        }
        protected override bool OnBackButtonPressed()
        {
            try
            {
                Navigation.PopAsync();
            }
            catch
            {
            }

            // Returning true keeps the default back handling from running; the page pops itself,
            // and a failed pop is ignored.
            return true;
        }
        private void Client_ConnectionError()
        {
            DisplayAlert("خطأ", "حصل خطأغير متوقع يرجى المحاولة مرة اخرى ", "تمام ");
        }
        public async void GetData()
        {
            try
            {
                IsBusy = true;
                // The filter carries the signed-in user in CategoryId and the partner in Sehir.
                Filtre filter = new Filtre();
                filter.CategoryId = Settings.Username;
                filter.Sehir = Taker;
                var result = (await ServiseManager.ChatGetMessages(filter)).ToArray();
                if (result.Length != 0)
                {
                    foreach (var item in result)
                    {
                        var User = Settings.Username.ToLower();
                        // Names compare without case, so a Sender of "Ali" matches a Username of
                        // "ali" and lands on the sender side. An exception here jumps to the
                        // catch, and entries already added stay in the list.
                        if (item.Sender.ToLower() == User)
                        {
                            item.MessagesSender = item.Messages;
                            item.MessagesSenderstate = true;
                            item.MessagesTakerstate = false;
                        }
                        else
                        {
                            item.MessagesTaker = item.Messages;
                            item.MessagesTakerstate = true;
                            item.MessagesSenderstate = false;
                        }
                        model.Add(item);
                    }


                }
                if (result.Length > 5)
                {
                    // Scrolling happens only when more than five entries were loaded: with 6, it
                    // scrolls to result[5], the last one.
                    Chatdatalist.ScrollTo(result[result.Length - 1], ScrollToPosition.End, true);
                }
                IsBusy = false;
            }
            catch
            {
                IsBusy = false;
                DisplayAlert("خطأ", "حصل خطأ غير متوقع يرجى المحاولة مرة اخرى ", "تمام");
            }
        }
        private void Client_OnMessageReceivedFromuser(string UserName, string Message)
        {
            try
            {
                // This is an exact, case-sensitive match, unlike the comparison in GetData;
                // messages from any other user are dropped.
                if (UserName == Taker)
                {
                    // This local shadows the field, hence this.model below; every live entry gets
                    // Id 1.
                    var model = new ChatDataBase
                    {
                        MessagesTakerstate = true,
                        MessagesSenderstate = false,

                        Sender = UserName,
                        Date = DateTime.Now,
                        MessagesTaker = Message,
                        Id = 1
                    };
                    this.model.Add(model);
                    Chatdatalist.ScrollTo(model, ScrollToPosition.End, true);
                }
            }
            catch
            { }
        }
        public System.Threading.Tasks.Task Conect()
        {
            return Client.Connect(Settings.Username);
        }

        protected async override void OnDisappearing()
        {
            try
            {
                base.OnDisappearing();
                // Nothing here reconnects, so once the page has disappeared, even under a newly
                // pushed page, no more live messages arrive on it.
                await Client.Terminate();
            }
            catch
            {
            }
        }

        public async void ImageButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                var message = messagetxt.Text;
                var userName = Settings.Username;
                var result = await Client.SendMessage(message, userName, Taker);
                // A reply of "NO" counts as failure; any other reply adds the sent text on the
                // sender side.
                if (result == "NO")
                {
                    DisplayAlert("خطأ", "حصل خطأ غير متوقع يرجى المحاولة مرة اخرى ", "تمام");
                }
                else
                {
                    ChatDataBase x = new ChatDataBase
                    {
                        MessagesSenderstate = true,
                        MessagesTakerstate = false,

                        Sender = userName,
                        Date = DateTime.Now,
                        MessagesSender = message,
                        Id = 1
                    };
                    model.Add(x);
                    Chatdatalist.ScrollTo(x, ScrollToPosition.End, true);
                }

                // This runs after either reply, so the box is cleared even after a failed send; an
                // exception skips it and the text stays.
                messagetxt.Focus();
                messagetxt.Text = "";
            }
            catch
            {

            }
        }

    }
}
