/*
 * A popup form that collects a job posting step by step and submits it. The constructor fills the
 * category and city pickers and hides every section after the first fields. Each Unfocused handler
 * checks its entry's length and reveals the next section in the chain: contact, then price, then
 * photo, then pickers. The pickers and the photo upload each write to shared Settings values
 * (Category, City, JobPhoto) and set a flag. Whichever of the three finishes last shows the save
 * button. onSave reads those Settings values back, builds a Jobs object and sends it with the
 * access token through ServiceManager.AddJobs.
 */
using Acr.UserDialogs;
using App1.Helpers;
using App1.Models;
using App1.Provider;
using Plugin.Media.Abstractions;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MediaPlugin = Plugin.Media.CrossMedia;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddJobs : Rg.Plugins.Popup.Pages.PopupPage
    {

        /// <summary>
        /// Read once when the popup is created, so onSave sends the token as it stood at that
        /// moment.
        /// </summary>
        string accessToken = Settings.AccessToken;
        Mainsayfa mymay = new Mainsayfa();
        readonly ServiceManager serviceManager = new ServiceManager();

        public AddJobs()
        {
            // Must run before LoadData and the visibility lines below, because both use controls
            // defined in the XAML.
            InitializeComponent();
            // LoadData is async void, so the constructor does not wait for it; the layouts are
            // hidden at once while the categories are still loading.
            LoadData();
            // These five sections are uncovered later by the Unfocused handlers, the pickers and
            // the photo upload.
            txtcontentLayout.IsVisible = false;
            txtpriceLayout.IsVisible = false;
            PhotoLayout.IsVisible = false;
            PiCarsLayout.IsVisible = false;
            ButtonLayout.IsVisible = false;

        }

        public async void LoadData()
        {
            try
            {
                IsBusy = true;
                // The array is kept so Categorypickar_SelectedIndexChanged can map a picked name
                // back to its Id. If this call throws, the catch shows an error and the city list
                // below is never filled, since it sits in the same try.
                AllCategorys = (await serviceManager.GetCategorys()).ToArray();
                foreach (var item in AllCategorys)
                {
                    Categorypickar.Items.Add(item.CategoryName);
                }

                // The cities are a fixed list of fourteen names; the selected name itself is what
                // gets stored in Settings.City.
                Citypickar.Items.Add("حلب");
                Citypickar.Items.Add("حمص");
                Citypickar.Items.Add("دمشق");
                Citypickar.Items.Add("درعا");
                Citypickar.Items.Add("اللازقية");
                Citypickar.Items.Add("ديرالزور");
                Citypickar.Items.Add("طرطوس");
                Citypickar.Items.Add("الرقة");
                Citypickar.Items.Add("السويداء");
                Citypickar.Items.Add("القنيطرة");
                Citypickar.Items.Add("ريف دمشق");
                Citypickar.Items.Add("الحسكة");
                Citypickar.Items.Add("ادلب");
                Citypickar.Items.Add("حماه");

            }
            catch
            {
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
            }
            finally
            {
                IsBusy = false;
            }
        }


        /// <summary>
        /// Stays null until LoadData's service call returns.
        /// </summary>
        MyCategoriesName[] AllCategorys;
        private void Categorypickar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 makes this indexer throw; the empty catch then swallows
                // it, so no state changes.
                var category = Categorypickar.Items[Categorypickar.SelectedIndex];

                // Stays "0" when no name matches; the loop does not break, so with duplicate names
                // the last matching Id wins.
                var cat = "0";
                foreach (var item in AllCategorys)
                {
                    if (item.CategoryName == category)
                    {
                        cat = item.Id.ToString();
                    }
                }

                // Stored as text; onSave turns it back into a number with Convert.ToInt16.
                Settings.Category = cat;
                CategoryPikerState = true;
                // The category, city and photo handlers each repeat this check, so whichever
                // completes last reveals the save button.
                if (CityPikerState == true && CategoryPikerState == true && Photo == true)
                {
                    ButtonLayout.IsVisible = true;
                    scroler.ScrollToAsync(ButtonLayout, ScrollToPosition.End, true);
                }


            }
            catch
            {
            }
        }
        /// <summary>
        /// Set to true on first selection and never reset by this class.
        /// </summary>
        bool CategoryPikerState;
        bool CityPikerState;
        private void Citypickar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.City = Citypickar.Items[Citypickar.SelectedIndex];
            CityPikerState = true;
            if (CityPikerState == true && CategoryPikerState == true && Photo == true)
            {
                ButtonLayout.IsVisible = true;
                scroler.ScrollToAsync(ButtonLayout, ScrollToPosition.End, true);
            }

        }


        /// <summary>
        /// Holds the last picked photo; its stream is read once for the upload.
        /// </summary>
        MediaFile _mediaFile;
        private async void PickPhoto_Cliced(object sender, EventArgs e)
        {
            try
            {
                // Initialize has to complete before IsPickPhotoSupported gives a meaningful
                // answer.
                await MediaPlugin.Current.Initialize();

                if (!MediaPlugin.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("خطأ", "لطفا قم ب اخيار صورة واحدة فقط", "تمام");
                    return;
                }
                _mediaFile = await MediaPlugin.Current.PickPhotoAsync();


                // PickPhotoAsync returns null when the picker is dismissed without a choice.
                if (_mediaFile == null)
                {
                    UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
                    return;
                }
                IsBusy = true;
                FileImage.Text = _mediaFile.Path;

                // The same GUID name is sent in the upload and used to build the public URL below,
                // so both must stay in step.
                var newname = Guid.NewGuid() + ".jpg";


                var content = new MultipartFormDataContent();
                // The form field name and file name are wrapped in literal quotes for the
                // Content-Disposition header.
                content.Add(new StreamContent(_mediaFile.GetStream()), "\"file\"", "\"" + newname + "\"");


                var httpClient = new HttpClient();
                var uploadServiceBaseAddress = Settings.JobsUploadUrl + "api/Files/UploadJobs";
                var httpResponseMessage = await httpClient.PostAsync(uploadServiceBaseAddress, content);

                var result = await httpResponseMessage.Content.ReadAsStringAsync();

                var newuri = Settings.JobsUploadUrl + "UploadsJobs/" + newname;

                // The body is compared with the JSON string "1", quotes included. PostAsync does
                // not throw on an error status, so any other body, including error responses,
                // takes the else branch.
                if (result == "\"1\"")
                {
                    Settings.JobPhoto = newuri;
                    Photo = true;

                    // If a picker is still unset, the green colour and button wait; the picker
                    // handlers reveal the button later because Photo is now true.
                    if (CityPikerState == true && CategoryPikerState == true && Photo == true)
                    {
                        FileImage.TextColor = Color.Green;
                        ButtonLayout.IsVisible = true;
                        await scroler.ScrollToAsync(ButtonLayout, ScrollToPosition.End, true);
                        return;
                    }
                }
                else
                {
                    FileImage.Text = "حصل خطأ يرجى تحميل الصورة من جديد";
                    FileImage.TextColor = Color.Red;
                    // Photo set to false keeps the picker handlers from revealing the save button.
                    Photo = false;

                    UserDialogs.Instance.ShowError("حصل خطأ يرجى تحميل الصورة من جديد", 3500);
                }
            }
            catch
            {
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);
            }
            finally
            {
                IsBusy = false;
            }
        }
        bool Photo;
        private async void onSave(object sender, EventArgs e)
        {
            try
            {

                IsBusy = true;
                // Settings.Category is "0" when no category matched, which converts to 0. A
                // non-numeric value makes Convert.ToInt16 throw, and the catch below reports it.
                Jobs job = new Jobs
                {
                    JobTitle = txttitle.Text,
                    JobContent = txtdiscrep.Text,
                    Jobiletisim = txtcontent.Text,
                    Jobfiyat = txtprice.Text,
                    onaylama = 0,
                    Tarih = DateTime.Now,
                    UserID = "",
                    Sehir = Settings.City,
                    CategoryId = Convert.ToInt16(Settings.Category),
                    JobImage = Settings.JobPhoto
            };

                // The service answers with a status string; only "Ok" and "No" are handled, and
                // any other value leaves the popup open with no message.
                var result = await serviceManager.AddJobs(job, accessToken);


                if (result == "Ok")
                {
                    UserDialogs.Instance.ShowSuccess("المنشور ب انتظار الموافقة عليه ", 3500);

                    // The popup closes only after a successful save.
                    await PopupNavigation.Instance.PopAsync(true);
                }
                else if (result == "No")
                {
                    UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);
                }
            }

            catch
            {
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Setting Text raises TextChanged again. A pasted 33-character title is therefore trimmed
        /// one character per call until it reaches 30.
        /// </summary>
        private void Txttitle_TextChanged(object sender, TextChangedEventArgs e)
        {
            var text = (Entry)sender;
            if (text.Text.Length > 30)
            {
                var tempStr = text.Text;
                tempStr = tempStr.Remove(tempStr.Length - 1);
                text.Text = tempStr;
                text.BackgroundColor = Color.Green;
            }
            else
                text.BackgroundColor = Color.White;
        }
        /// <summary>
        /// Returning true consumes the back press, so the popup closes only through the tap handler
        /// or a successful save.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // Prevent hardware back button
            return true;
        }
        /// <summary>
        /// Returning false keeps a tap outside the popup from closing it.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            return false;
        }

        /// <summary>
        /// Closes without saving; values already written to Settings stay as they are.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {

            PopupNavigation.Instance.PopAsync(true);

        }

        /// <summary>
        /// A title needs at least 5 characters. For example, "Cook" (4) shows the red message,
        /// while "Baker" (5) reveals the contact section and moves focus to the description.
        /// </summary>
        private void Txttitle_Unfocused(object sender, FocusEventArgs e)
        {
            if (txttitle.Text != null)
            {
                if (txttitle.Text.Length > 4)
                {
                    txtcontentLayout.IsVisible = true;
                    txttitleLable.Text = "*";
                    txttitleLable.TextColor = Color.Green;
                    scroler.ScrollToAsync(txtcontentLayout, ScrollToPosition.End, true);
                    txtdiscrep.Focus();
                }
                else
                {
                    txttitleLable.Text = "لايمكن ترك الأسم فارغ";
                    txttitleLable.TextColor = Color.Red;
                }
            }
            else
            {
                txttitleLable.Text = "لايمكن ترك الأسم فارغ";
                txttitleLable.TextColor = Color.Red;
            }
        }

        private void Txtdiscrep_Unfocused(object sender, FocusEventArgs e)
        {
            // The description needs more than 10 characters. Passing it reveals the price layout
            // and moves focus to the contact entry, which keeps the chain going.
            if (txtdiscrep.Text != null)
            {
                if (txtdiscrep.Text.Length > 10)
                {
                    txtpriceLayout.IsVisible = true;
                    txtdiscrepLable.Text = "*";
                    txtdiscrepLable.TextColor = Color.Green;
                    scroler.ScrollToAsync(txtprice, ScrollToPosition.End, true);
                    txtcontent.Focus();
                }
                else
                {
                    txtdiscrepLable.Text = "لايمكن ترك الوصف فارغ";
                    txtdiscrepLable.TextColor = Color.Red;
                }
            }
            else
            {
                txtdiscrepLable.Text = "لايمكن ترك الوصف فارغ";
                txtdiscrepLable.TextColor = Color.Red;
            }
        }

        private void Txtcontent_Unfocused(object sender, FocusEventArgs e)
        {
            // Contact details need at least 5 characters. Passing it reveals the photo section and
            // moves focus to the price entry.
            if (txtcontent.Text != null)
            {
                if (txtcontent.Text.Length > 4)
                {
                    PhotoLayout.IsVisible = true;
                    txtcontentLable.Text = "*";
                    txtcontentLable.TextColor = Color.Green;
                    scroler.ScrollToAsync(PhotoLayout, ScrollToPosition.End, true);
                    txtprice.Focus();

                }
                else
                {
                    txtcontentLable.Text = "لايمكن ترك معلومات التواصل فارغ";
                    txtcontentLable.TextColor = Color.Red;
                }
            }
            else
            {
                txtcontentLable.Text = "لايمكن ترك معلومات التواصل فارغ";
                txtcontentLable.TextColor = Color.Red;
            }
        }

        private void Txtprice_Unfocused(object sender, FocusEventArgs e)
        {
            // The price needs at least 2 characters, so "5" fails and "50" passes. Passing it
            // reveals the pickers, the last step before the save button.
            if (txtprice.Text != null)
            {
                if (txtprice.Text.Length >= 2)
                {
                    PiCarsLayout.IsVisible = true;
                    txtpriceLable.Text = "*";
                    txtpriceLable.TextColor = Color.Green;
                }
                else
                {
                    txtpriceLable.Text = "لايمكن ترك السعر فارغ";
                    txtpriceLable.TextColor = Color.Red;
                }
            }
            else
            {
                txtpriceLable.Text = "لايمكن ترك السعر فارغ";
                txtpriceLable.TextColor = Color.Red;
            }
        }
    }
}
