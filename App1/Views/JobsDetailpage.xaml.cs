/*
 * Shows the details of one job posting that is passed in at construction, and lets the user load
 * its comments, post a comment, open a chat with the poster, save the job as a favorite and dial a
 * phone number. The constructor turns the posting's date into a relative-age label and copies the
 * job's id, poster id and contact text into fields. Each network action first checks connectivity,
 * then asks Kontrolet to confirm the user is logged in, and only then calls ServiceManager.
 * Comments are fetched on demand by LoadData, both when the user taps to show them and after a new
 * comment is added.
 */
using Acr.UserDialogs;
using App1.Helpers;
using App1.Models;
using App1.Provider;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobsDetailpage : ContentPage
    {
        /// <summary>
        /// Holds the job passed to the constructor; the other methods read the copied fields below
        /// instead.
        /// </summary>
        private Jobs MyJob;
        ServiceManager serviceManager = new ServiceManager();
        /// <summary>
        /// Starts at 1 and is replaced by the job's Id in the constructor; comments, new comments
        /// and favorites are all keyed by this value.
        /// </summary>
        private int jobid = 1;
        /// <summary>
        /// Id of the user who posted the job; ImageButton_Clicked resolves it to a name to open a
        /// chat.
        /// </summary>
        private string UserId = "";
        /// <summary>
        /// Read once when the page is created; the methods below read Settings.AccessToken directly
        /// instead of this field.
        /// </summary>
        private string accessToken = Settings.AccessToken;
        /// <summary>
        /// Raw contact text of the job; Arama_Tapped extracts the phone number from it.
        /// </summary>
        private string iletisim = "";
        /// <summary>
        /// All setup runs inside one try with an empty catch. Because Tarih is parsed before
        /// InitializeComponent, a date that Convert.ToDateTime rejects skips every label assignment
        /// below.
        /// </summary>
        public JobsDetailpage(Jobs Job)
        {
            try
            {
                MyJob = Job;
                string SetData = "";

                DateTime PostTime = Convert.ToDateTime(Job.Tarih);
                var Elapsed = DateTime.Now - PostTime;
                // The elapsed time is bucketed from coarse to fine: whole 30-day months, then days
                // or weeks once past 24 hours, then hours, then minutes.
                if (Elapsed.TotalDays > 30)
                {
                    // The cast applies before the division, so this is integer division on whole
                    // days. Example: 65 days gives 65 / 30 = 2, the two-month label. Anything from
                    // 8 months on (240 days or more) falls to default and shows the raw Tarih
                    // value.
                    switch ((int)Elapsed.TotalDays / 30)
                    {
                        case 1: SetData = " قبل شهر"; break;
                        case 2: SetData = " قبل شهرين"; break;
                        case 3: SetData = " قبل  ثلاث شهور"; break;
                        case 4: SetData = " قبل أربعة شهور"; break;
                        case 5: SetData = " قبل خمسة شهور"; break;
                        case 6: SetData = " قبل 6 شهور"; break;
                        case 7: SetData = " قبل سبعة شهور"; break;
                        default: SetData = Job.Tarih.ToString(); break;
                    }
                }
                else if (Elapsed.TotalHours > 24)
                {
                    var days = (int)Elapsed.TotalDays;
                    // Up to 7 days gives a day label. Example: 30 hours is 1 whole day, giving the
                    // one-day case.
                    if (days <= 7)
                        switch (days)
                        {
                            case 1: SetData = " قبل يوم"; break;
                            case 2: SetData = " قبل يومين"; break;
                            default: SetData = " قبل  " + days + " أيام "; break;
                        }
                    else
                    {
                        // Past a week the days become whole weeks. Example: 10 days gives 1 week.
                        // 29 days gives 4 weeks, which hits default and prints 4 * 7 = 28 days.
                        days = days / 7;
                        switch (days)
                        {
                            case 1: SetData = " قبل اسبوع"; break;
                            case 2: SetData = " قبل اسبوعين"; break;
                            case 3: SetData = " قبل ثلاث اسابيع"; break;
                            default: SetData = " قبل  " + days * 7 + " أيام "; break;
                        }
                    }
                }
                else
                {
                    var Hour = ((int)Elapsed.TotalHours);
                    // Under one hour, Hour is 0 and the minutes component is shown instead.
                    // Example: 45 minutes elapsed prints 45.
                    if (Hour > 0)
                    {
                        switch (Hour)
                        {
                            case 1: SetData = "قبل ساعة"; break;
                            case 2: SetData = " قبل ساعتين"; break;
                            case 3: SetData = " قبل  ثلاث ساعات"; break;
                            case 4: SetData = " قبل أربعة ساعات"; break;
                            case 5: SetData = " قبل خمسة ساعات"; break;
                            case 6: SetData = " قبل 6 ساعات"; break;
                            case 7: SetData = " قبل سبعة ساعات"; break;
                            default: SetData = " قبل" + Hour + " ساعة "; break;
                        }
                    }
                    else
                    {
                        var Minutes = Elapsed.Minutes;
                        SetData = " قبل " + Minutes + " دقيقة ";
                    }
                }

                iletisim = Job.Jobiletisim;
                InitializeComponent();
                lblname.Text = Job.JobTitle;
                lblfoto.Source = Job.JobImage;
                lbldate.Text = SetData;
                lblDescription.Text = Job.JobContent;
                lblfiyat.Text = Job.Jobfiyat;
                lbliletisim.Text = Job.Jobiletisim;
                lblsehir.Text = Job.Sehir;
                jobid = Job.Id;
                UserId = Job.UserID;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs as async void, so callers do not wait for it. An empty result shows a fixed message
        /// in YorumsCase and hides Yorumelistesi. Any exception, including a null result from
        /// GetYorums, ends the refresh spinner and shows a timed error.
        /// </summary>
        public async void LoadData()
        {
            try
            {
                lstYorums.IsRefreshing = true;
                var Result = await serviceManager.GetYorums(jobid);

                // Only a non-empty list is bound to lstYorums; the refresh indicator is turned off
                // in both branches.
                if (Result.ToArray().Length > 0)
                {
                    CommentsListView.IsVisible = true;
                    Yorumelistesi.IsVisible = true;
                    lstYorums.IsRefreshing = false;
                    lstYorums.BindingContext = Result;

                }
                else
                {

                    YorumsCase.Text = "لم يتم اضافة تعليقات من قبل!";
                    lstYorums.IsRefreshing = false;
                    Yorumelistesi.IsVisible = false;
                    CommentsListView.IsVisible = true;
                }

            }
            catch
            {
                lstYorums.IsRefreshing = false;
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة لاحقا", 3500);
            }
        }

        /// <summary>
        /// Returning false leaves the default back navigation in place.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {

            return false;
        }

        /// <summary>
        /// Posts the text in LblComment as a new comment on this job. The loading popup is removed
        /// in finally, so it goes away even when Kontrolet or Addyorums throws.
        /// </summary>
        private async void Button_Clicked(object sender, EventArgs e)
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                var loading = new LoadingPage();
                try
                {
                    await PopupNavigation.Instance.PushAsync(loading);
                    IsBusy = true;
                    // Kontrolet shows its own login or register popup on failure, so this method
                    // only has to skip the post when it returns false.
                    var CheckLogin = await Kontrolet();
                    var MyComment = new Yorums();
                    MyComment.Icerik = LblComment.Text;
                    MyComment.JobId = jobid;
                    MyComment.Tarih = DateTime.Now;
                    if (CheckLogin)
                    {
                        await serviceManager.Addyorums(MyComment, Settings.AccessToken);
                        UserDialogs.Instance.ShowSuccess("تمت الاضافة بنجاح", 3500);
                        // Reloads the comments so the new one appears; the call is not awaited, so
                        // the finally block can run while it is still loading.
                        LoadData();
                    }
                }
                catch
                {
                    UserDialogs.Instance.ShowError("حصل خطأ غير متوقع ", 3500);
                }
                finally
                {
                    IsBusy = false;
                    await PopupNavigation.Instance.RemovePageAsync(loading);
                }
            }
            else
            {
                UserDialogs.Instance.ShowError("يرجى  توفير الاتصال بالانترنت", 3500);
            }
        }
        /// <summary>
        /// When Settings.LoginCase is false, the id is fetched from the server with the access
        /// token; otherwise the stored Settings.UserId is returned. The server result may be one of
        /// the sentinel strings that Kontrolet checks for.
        /// </summary>
        public async System.Threading.Tasks.Task<string> Chekid()
        {
            if (!Settings.LoginCase)
            {
                return await serviceManager.GetUserid(Settings.AccessToken);
            }
            else
                return Settings.UserId;
        }
        /// <summary>
        /// Returns true only when the device is online and Chekid returns something other than
        /// "NoLogin" or "Register". Those two values show an error and push the login or register
        /// popup, and being offline shows its own error. Any other id, including an empty one,
        /// counts as logged in.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Kontrolet()
        {
            if (CrossConnectivity.Current.IsConnected)
            {
                // A loading popup covers the Chekid call and is popped before any result-specific
                // popup is pushed.
                await PopupNavigation.Instance.PushAsync(new LoadingPage());
                var Result = await Chekid();
                await PopupNavigation.Instance.PopAsync();
                if (Result == "NoLogin")
                {
                    UserDialogs.Instance.ShowError("يرجى تسجيل الدخول اولا", 3500);
                    await PopupNavigation.Instance.PushAsync(new LoginPage());
                    return false;
                }
                else if (Result == "Register")
                {
                    UserDialogs.Instance.ShowError("يرجى تسجيل الدخول اولا", 3500);
                    await PopupNavigation.Instance.PushAsync(new RegisterView());
                    return false;
                }
                else return true;
            }
            else
            {
                UserDialogs.Instance.ShowError("لايوجد اتصال بالانترنت", 3500);
                return false;
            }
        }
        /// <summary>
        /// Opens a chat between the current user (Settings.Username) and the job's poster. The
        /// poster's name is resolved from UserId, the pair is registered with AddToMyChat, and the
        /// chat page opens only if that call returns true.
        /// </summary>
        private async void ImageButton_Clicked(object sender, EventArgs e)
        {


            if (CrossConnectivity.Current.IsConnected)
            {
                try
                {
                    IsBusy = true;
                    try
                    {
                        var CheckLogin = await Kontrolet();
                        if (CheckLogin)
                        {
                            var TakerName = await serviceManager.GetUserName(UserId);
                            var model = new ChatAddToMyChat();
                            model.Sender = Settings.Username;
                            model.Taker = TakerName;
                            var Result = await serviceManager.AddToMyChat(model);
                            if (Result)
                            {
                                await Navigation.PushAsync(new ChatMessagePage(TakerName));
                            }
                        }
                    }
                    catch
                    {
                        UserDialogs.Instance.ShowError("حصل خطأ غير متوقع ", 3500);
                    }
                }
                catch
                {
                    UserDialogs.Instance.ShowError("حصل خطأ غير متوقع ", 3500);
                }
                finally
                {
                    IsBusy = false;
                }
            }
            else
            {
                UserDialogs.Instance.ShowError("يرجى  توفير الاتصال بالانترنت", 3500);
            }
        }

        /// <summary>
        /// Adds this job to the user's favorites. Success is recognized only by the service
        /// returning the exact string "Ok"; any other value shows an error.
        /// </summary>
        private async void ImageButton_Clicked_1(object sender, EventArgs e)
        {

            // IsBusy is set before the connectivity check, so the offline branch has to clear it
            // itself.
            IsBusy = true;
            var model = new FavorityJobs();
            model.MyJobId = jobid.ToString();
            if (CrossConnectivity.Current.IsConnected)
            {
                try
                {
                    IsBusy = true;
                    try
                    {
                        var CheckLogin = await Kontrolet();
                        if (CheckLogin)
                        {
                            var ControlAdd = await serviceManager.AddFavorityJobs(model, Settings.AccessToken);
                            if (ControlAdd == "Ok")
                                UserDialogs.Instance.ShowSuccess("تمت الأضافة بنجاح", 3500);
                            else
                                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع ", 3500);
                        }
                    }
                    catch
                    {
                        UserDialogs.Instance.ShowError("حصل خطأ غير متوقع ", 3500);
                    }
                }
                catch
                {
                    UserDialogs.Instance.ShowError("حصل خطأ غير متوقع ", 3500);
                }
                finally
                {
                    IsBusy = false;
                }
            }
            else
            {
                IsBusy = false;
                UserDialogs.Instance.ShowError("يرجى  توفير الاتصال بالانترنت", 3500);
            }
        }

        /// <summary>
        /// Dials the first run of digits in the contact text. In .NET regex \D also treats
        /// Arabic-Indic digits as digits, so those runs stay whole and are then mapped to ASCII.
        /// Example: "هاتف ٠٥٥١٢" splits into "" and "٠٥٥١٢"; the empty entry is dropped and "05512"
        /// is dialed.
        /// </summary>
        private void Arama_Tapped(object sender, EventArgs e)
        {
            string[] Numbers = Regex.Split(iletisim, @"\D+").Where(x => x != "").ToArray();
            try
            {
                // Numbers is never null here; when the text has no digits, Numbers[0] throws and
                // the empty catch leaves the tap with no effect.
                if (Numbers != null)
                {
                    var number = Numbers[0].Replace("٠", "0");
                    number = number.Replace("١", "1");
                    number = number.Replace("٢", "2");
                    number = number.Replace("٣", "3");
                    number = number.Replace("٤", "4");
                    number = number.Replace("٥", "5");
                    number = number.Replace("٦", "6");
                    number = number.Replace("٧", "7");
                    number = number.Replace("٨", "8");
                    number = number.Replace("٩", "9");

                    // The tel: scheme passes the number to the platform's phone dialer.
                    Device.OpenUri(new Uri("tel:" + number));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Hides the tap prompt in every case. Comments are then loaded when online; when offline
        /// the list is hidden and an error is shown.
        /// </summary>
        private void ShowYorums_Tapped(object sender, EventArgs e)
        {
            YorumsShowLable.IsVisible = false;

            if (CrossConnectivity.Current.IsConnected)
            {

                LoadData();
            }
            else
            {
                UserDialogs.Instance.ShowError("تعذر تحميل التعليقات لايوجد انترنت", 3500);
                lstYorums.IsVisible = false;
            }
        }


    }
}
