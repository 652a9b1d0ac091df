/*
 * Drives the main job-listing page. It fills the city and category pickers, loads jobs from
 * ServiceManager in pages of 15, and shows them in a two-column flow list. A filtered paging mode,
 * driven by the stored category and city settings, can replace the unfiltered one. Items
 * accumulates every loaded job, and each batch is handed to myList as a fresh list copy. Scrolling
 * to the last job of the most recent batch fetches the next page in whichever mode Filtre selects.
 * Actions that need an account go through Kontrolet, which resolves the user id and opens the
 * login or register popup when the service reports none.
 */
using App1.Helpers;
using App1.Models;
using App1.Provider;
using DLToolkit.Forms.Controls;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;


namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class Mainsayfa : ContentPage
    {

        /// <summary>
        /// Categories from the last successful fetch, in the same order as the category picker
        /// entries after its leading "all" entry.
        /// </summary>
        public List<MyCategoriesName> MainCategorys;
        /// <summary>
        /// Holds only the most recent unfiltered page, not every job loaded; the appearing handler
        /// compares against its last element to detect the end of the list.
        /// </summary>
        public IEnumerable<Jobs> JobsOrijinal;
        /// <summary>
        /// Most recent page returned by the filter service, used the same way as JobsOrijinal while
        /// Filtre is true.
        /// </summary>
        public IEnumerable<Jobs> JobsFiltre;
        public IEnumerable<MyCategoriesName> CategoryOrijinal;
        private readonly ServiceManager serviceManager = new ServiceManager();
        private bool ConnectionState;
        private string Userid;
        private SignalrClient Client = new SignalrClient();
        private bool NoFinish;
        /// <summary>
        /// Offset sent to GetAll for the next unfiltered page; it grows by 15 after each request.
        /// </summary>
        private int Takers;
      
        /// <summary>
        /// True while the list shows filter results, so scrolling pages through AddFromFiltre
        /// instead of LoadJobs.
        /// </summary>
        private bool Filtre;
        /// <summary>
        /// Offset of the next filtered page, sent as Filtre.Place; it grows by 15 after each batch
        /// that adds items.
        /// </summary>
        private int filtreTakera;
        /// <summary>
        /// Every job shown so far in the current mode; myList receives a ToList copy after each
        /// batch rather than this collection itself.
        /// </summary>
        private IList<Jobs> Items = new ObservableCollection<Jobs>();
        private bool NoFinishFiltre;

        public Mainsayfa()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this,false);
            // IsBusy stays true until LoadData's finally block clears it, and the filter loader
            // stays hidden until then.
            IsBusy = true;
            filtreloading.IsVisible = false;
          
          
         // Runs without being awaited, so the constructor continues to the subscriptions and list
         // setup while the requests are pending.
         LoadData();

            // A "LoadData" message restarts unfiltered paging from offset 0 with an empty list.
            // Filtre is not reset here.
            MessagingCenter.Subscribe<string>(this,"LoadData",(message) => {
                Takers = 0;
                Items.Clear();
                NoFinish = false;
                LoadJobs();
            });
            MessagingCenter.Subscribe<string>(this, "OpenChat", (message) => {
                Navigation.PushAsync(new ChatUsersPage());
            });
            // Two proportional columns, so each appearing item in the flow list is a row that the
            // appearing handler enumerates.
            myList.FlowUseAbsoluteLayoutInternally = true;
            myList.FlowColumnCount = 2;
            myList.FlowRowBackgroundColor = Color.White;
            myList.FlowColumnExpand = FlowColumnExpand.Proportional;
        }

        /// <summary>
        /// Categories are awaited before jobs, so the pickers are filled before the first page
        /// arrives. Either step failing shows one error, and the finally block always ends the busy
        /// state.
        /// </summary>
        public async void LoadData()
        {
            try
            {
                await LoadCategorys();
                await LoadJobs();
            }
            catch
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowError("حصل خطأ غير متوقع يرجى المحاولة من جديد", 3500);

            }
            finally
            {
                filtreloading.IsVisible = true;
                IsBusy = false;
            }


        }
        /// <summary>
        /// Always returns "Ok"; errors are shown as a dialog instead of being thrown. City entries
        /// are added whether or not the device is online, and categories only when it is.
        /// </summary>
        public async Task<string> LoadCategorys()
        {
            try
            {
                Citypickar.Items.Add("جميع المحافظات");
                Citypickar.Items.Add("حلب");
                Citypickar.Items.Add("حمص");
                Citypickar.Items.Add("دمشق");
                Citypickar.Items.Add("درعا");
                Citypickar.Items.Add("اللاذقية");
                Citypickar.Items.Add("ديرالزور");
                Citypickar.Items.Add("طرطوس");
                Citypickar.Items.Add("الرقة");
                Citypickar.Items.Add("السويداء");
                Citypickar.Items.Add("القنيطرة");
                Citypickar.Items.Add("ريف دمشق");
                Citypickar.Items.Add("الحسكة");
                Citypickar.Items.Add("ادلب");
                Citypickar.Items.Add("حماه");
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected == true)
                {

                    var x = await serviceManager.GetCategorys();
                    var List = x.ToArray();
                    MainCategorys = List.ToList();
                    // The "all" entry goes first, so picker index i (i ≥ 1) matches
                    // MainCategorys[i - 1].
                    Categorypickar.Items.Add("جميع الاصناف");
                    foreach (var item in List)
                    {

                        Categorypickar.Items.Add(item.CategoryName);
                    }
                    CategoryOrijinal = x;
                }
            }
            catch
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);

            }

            return "Ok";

        }
        /// <summary>
        /// Fetches one page at offset Takers and appends it to Items. After a short or null page,
        /// NoFinish blocks further requests until something resets it. Example: pages of 15 then 7
        /// leave Takers at 30 with NoFinish true, and the next call does nothing.
        /// </summary>
        public async Task<string> LoadJobs()
        {

            if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected == true)
            {
                if (NoFinish == false)
                {

                    try
                    {
                        var x = await serviceManager.GetAll(Takers);
                        JobsOrijinal = x;
                        if (x != null)
                        {
                            foreach (var item in x)
                            {
                                Items.Add(item);
                            }
                        }
                        // A new list object is assigned, so the flow view rebuilds from the whole
                        // accumulated set.
                        myList.FlowItemsSource = Items.ToList();
                        Takers += 15;
                        // A page shorter than 15 means the server has nothing past it.
                        if (x == null || x.ToArray().Length < 15)
                        {
                            NoFinish = true;
                        }
                    }


                    catch
                    {
                        Acr.UserDialogs.UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);

                    }

                }
            }

            else
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowError("لايوجد اتصال بالانترنت", 3500);
            }


            return "Ok";

        }
        /// <summary>
        /// The chosen text, not an id, is persisted to Settings; Button_Clicked and AddFromFiltre
        /// read it back from there.
        /// </summary>
        private void Categorypickar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Helpers.Settings.Category = Categorypickar.Items[Categorypickar.SelectedIndex];

        }

        private void Citypickar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Helpers.Settings.City = Citypickar.Items[Citypickar.SelectedIndex];


        }
      

        /// <summary>
        /// Clears the accumulated jobs and picks a mode from the stored settings. If both are empty
        /// or both are the "all" entries, unfiltered paging restarts from 0. Otherwise filtering
        /// starts from offset 0. Example: a category is chosen and the city is empty, so the city
        /// becomes the "all" entry and a filtered load runs.
        /// </summary>
        private async void Button_Clicked(object sender, EventArgs e)
        {
            Items.Clear();
            try
            {
                myList.IsRefreshing = true;
                Filtre filtre = new Filtre();
                filtre.CategoryId = Helpers.Settings.Category;
                filtre.Sehir = Helpers.Settings.City;

                if (filtre.CategoryId=="" && filtre.Sehir==""   )
                {

                    Takers = 0;
                    Filtre = false;
                    filtreTakera = 0;
                    NoFinishFiltre = false;
                    NoFinish = false;
                    await LoadJobs();
                    return;
                }
                else if (filtre.CategoryId=="جميع الاصناف" && filtre.Sehir== "جميع المحافظات")
                {
                    Takers = 0;
                    Filtre = false;
                    filtreTakera = 0;
                    NoFinishFiltre = false;
                    NoFinish = false;
                    await LoadJobs();
                    return;



                }
                Filtre = true;
                // A missing side is written back to Settings as its "all" entry, so later pages in
                // AddFromFiltre send the same pair.
                if (filtre.CategoryId=="")
                {
                    Helpers.Settings.Category = filtre.CategoryId = "جميع الاصناف";

                }
                if (filtre.Sehir=="")
                {
                    Helpers.Settings.City = filtre.Sehir = "جميع المحافظات";
                }

                filtreTakera = 0;
                NoFinishFiltre = false;
          await    AddFromFiltre();

            }
            catch
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);


            }
            finally
            {
                myList.IsRefreshing = false;
            }



        }
        /// <summary>
        /// Any tapped item that is not a Jobs reaches the detail page as null. Navigation errors
        /// are swallowed.
        /// </summary>
        private async  void FlowListView_OnFlowItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var Job= e.Item as Jobs;


                await Navigation.PushAsync(new JobsDetailpage(Job));
            }
        
            
            catch
            {

              
            }
        }

        /// <summary>
        /// Returning true marks the hardware back press as handled, so the page is not popped by
        /// it.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }

        /// <summary>
        /// Requests the filtered page at filtreTakera using the category and city from Settings. A
        /// lone result titled "Finish" only shows a completion message and leaves the offset
        /// unchanged. Real results are appended and advance the offset by 15, and fewer than 15
        /// ends filtered paging. An empty result shows a no-match error. Any exception, including a
        /// null result, is swallowed.
        /// </summary>
        public async Task<string> AddFromFiltre()
        {
            try
            {
                if (NoFinishFiltre == false)
                {

                    Filtre filtre = new Filtre();

                    filtre.CategoryId = Helpers.Settings.Category;
                    filtre.Sehir = Helpers.Settings.City;
                    filtre.Place = filtreTakera;
                    var check = await serviceManager.Filtre(filtre);
                    JobsFiltre = check;
                    var no = check.ToArray().Length;
                    // One real result is always fewer than 15, so this branch sets NoFinishFiltre
                    // after adding it.
                    if (no == 1)
                    {
                        if (check.ToArray()[0].JobTitle == "Finish")
                        {
                            Acr.UserDialogs.UserDialogs.Instance.ShowSuccess("تم الانتهاء من عملية التصفية ", 3500);


                        }
                        else
                        {
                            foreach (var item in check)
                            {
                                Items.Add(item);
                            }

                            myList.FlowItemsSource = Items.ToList();

                            Filtre = true;
                            filtreTakera += 15;
                            if (no < 15)
                            {
                                NoFinishFiltre = true;
                            }
                        }



                    }
                    else if (no >1)
                    {
                        foreach (var item in check)
                        {
                            Items.Add(item);
                        }

                        myList.FlowItemsSource = Items.ToList();

                        Filtre = true;
                        filtreTakera += 15;
                        if (no >= 15)
                        {
                            ;
                        }
                        else
                        {
                            NoFinishFiltre = true;
                        }

                    }
                  

                  

                    else
                    {


                        Acr.UserDialogs.UserDialogs.Instance.ShowError("لا يوجد نتائج مطابقة يرجى ادخال نص مختلف ", 3500);

                    }
                }
            }
            catch
            {

                ;
            }

            return "ok";
        }





        /// <summary>
        /// Loads the next page when the appearing row contains the last job of the most recent
        /// batch. In filter mode this also requires JobsOrijinal to be non-empty. The
        /// Jobsloading.IsRunning check keeps a second load from starting while one is pending. A
        /// null JobsOrijinal throws, and the exception is swallowed.
        /// </summary>
        private async void FlowListView_OnFlowItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            try
            {
              
                if (JobsOrijinal.ToArray().Length !=0)
                {

                   
                    if (Filtre)
                    {
                        var Job = JobsFiltre.ToArray();
                        var fil = false;
                        if (e.Item != null)
                        {
                            // The item is enumerated dynamically and each element's Id is read, so
                            // every element must expose an Id.
                            foreach (var item in (dynamic)e.Item)
                            {
                                if (Job[Job.Length - 1].Id == item.Id)
                                {
                                    fil = true;
                                }

                            }
                        }
                        if (fil == true && !Jobsloading.IsRunning)
                        {

                            Jobsloading.IsVisible = true;
                            Jobsloading.IsRunning = true;

                            await AddFromFiltre();
                            JobsFiltre.ToList().Clear();
                            Jobsloading.IsRunning = false;
                            Jobsloading.IsVisible = false;

                        }

                    }
                    else
                    {
                        var Job = JobsOrijinal.ToArray();
                        var data = false;
                        if (e.Item != null)
                        {
                            foreach (var item in (dynamic)e.Item)
                            {
                                if (Job[Job.Length - 1].Id == item.Id)
                                {
                                    data = true;
                                }

                            }
                        }
                        if (data == true && !Jobsloading.IsRunning)
                        {

                            Jobsloading.IsVisible = true;
                            Jobsloading.IsRunning = true;

                            await LoadJobs();
                            JobsOrijinal.ToList().Clear();
                            Jobsloading.IsRunning = false;
                            Jobsloading.IsVisible = false;

                        }
                    }

                }



            }
            catch
            {
            }
        }

        /// <summary>
        /// Ends the pull-to-refresh indicator at once without reloading anything.
        /// </summary>
        private void MyList_Refreshing(object sender, EventArgs e)
        {
            myList.IsRefreshing = false;

        }

        /// <summary>
        /// Opens the add-job popup only after Kontrolet confirms a user id.
        /// </summary>
        private async void ImageButton_Clicked(object sender, EventArgs e)
        {
        
            IsBusy = false;
            if (await Kontrolet())
            {
                await PopupNavigation.Instance.PushAsync(new AddJobs());
            }

        }

        private  async void Mesenger_Tapped_1(object sender, EventArgs e)
        {
            IsBusy = false;
            if (await Kontrolet())
            {
                await Navigation.PushAsync(new ChatUsersPage());


            }
          

      

        }

        /// <summary>
        /// The stored access token is exchanged for a user id only when LoginCase is false or no id
        /// is cached, so later calls return the cached value. Failures are swallowed, and the
        /// previous Userid is returned.
        /// </summary>
        public async Task<string> Chekid()
        {
            try
            {
                if (Helpers.Settings.LoginCase == false || string.IsNullOrEmpty(Userid))
                {
                     var accestoken = Helpers.Settings.AccessToken;
                    Userid = await serviceManager.GetUserid(accestoken);
               

                }


            }
            catch
            {

            }

            return Userid;
        }
        /// <summary>
        /// Returns true only when online and Chekid yields something other than "NoLogin" or
        /// "Register". A LoadingPage popup covers the lookup and is popped before the result is
        /// checked. Each of those two results clears Userid so the next call queries again, then
        /// opens the matching popup and returns false.
        /// </summary>
        public async Task<bool> Kontrolet()
        {
            if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected==true)
            {
                try
                {
                    await PopupNavigation.Instance.PushAsync(new LoadingPage());

                    string Result = await Chekid();
                   await PopupNavigation.Instance.PopAsync();
                    if (Result=="NoLogin")
                    {
                        Userid = null;
                        Acr.UserDialogs.UserDialogs.Instance.ShowError("يرجى تسجيل الدخول اولا", 3500);
                        await LoginMetot();
                        return false;
                    }
                    if (Result=="Register")
                    {
                        Userid = null;
                        Acr.UserDialogs.UserDialogs.Instance.ShowError("يرجى تسجيل الدخول اولا", 3500);
                        await RegisterMetot();
                        return false;
                    }
                    return true;

                }
                catch
                {

                    ;
                    return false;
                  
                }

            }
            else
            {
                Acr.UserDialogs.UserDialogs.Instance.ShowError("لايوجد اتصال بالانترنت", 3500);
                return false;
            }
            
        }

        private async void Arama_Tapped_1(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Searchpage());

        }

        /// <summary>
        /// Toggles the user panel; bosalan and the panel's menu actions hide it again.
        /// </summary>
        private void Userpaneli_cliced(object sender, EventArgs e)
        {
            if (!UserPaneli.IsVisible)
            {
                UserPaneli.IsVisible = true;
            }
            else
            {
                UserPaneli.IsVisible = false;
            }
        }

        private void bosalan(object sender, EventArgs e)
        {
           
                UserPaneli.IsVisible = false;
            
        }

        /// <summary>
        /// LoginMetot is not awaited here, so the handler returns as soon as the popup push starts.
        /// </summary>
        private void Login_Cliced(object sender, EventArgs e)
        {
            IsBusy = false;
            UserPaneli.IsVisible = false;
            LoginMetot();

        }

        /// <summary>
        /// When Userid is null, Kontrolet runs first; through Chekid it fills Userid before the
        /// profile page is built. A cached id skips the check entirely.
        /// </summary>
        private async void ProfileClicked(object sender, EventArgs e)
        {
            IsBusy = false;
            UserPaneli.IsVisible = false;
            if (Userid==null)
            {
                if (await Kontrolet())
                {
                    await Navigation.PushAsync(new Profile(Userid));

                }
            }
            else
            {
                await Navigation.PushAsync(new Profile(Userid));

            }
          



        }

        /// <summary>
        /// Same flow as ProfileClicked: a cached Userid goes straight to the favorites page,
        /// otherwise Kontrolet must succeed first.
        /// </summary>
        private async void Favoriler_Cliced(object sender, EventArgs e)
        {
            IsBusy = false;
            try
            {
                if (Userid == null)
                {
                    if (await Kontrolet())
                    {
                        await Navigation.PushAsync(new MyFavorityJobs(Userid));
                    }
                }
                else
                {
                    await Navigation.PushAsync(new MyFavorityJobs(Userid));
                }
            }
            catch
            {

                ;
            }

        }

        private async void Doviz_Clicked(object sender, EventArgs e)
        {
            IsBusy = false;
            try
            {
               
                    await Navigation.PushAsync(new Doviz());
               
            }
            catch
            {

                ;
            }
        }

        private async void iletisimTaped(object sender, EventArgs e)
        {
            await PopupNavigation.Instance.PushAsync(new Content());

           
            
        }

        /// <summary>
        /// Always returns an empty string once the login popup has been pushed; callers use it only
        /// to await the push.
        /// </summary>
        public async Task<string>  LoginMetot()
        {

         

            await PopupNavigation.Instance.PushAsync(new LoginPage());

            return "";

        }
        public async Task<string> RegisterMetot()
        {


            await PopupNavigation.Instance.PushAsync(new RegisterView());

            return "";

        }

        private async void RegisterTapedCliced(object sender, EventArgs e)
        {
            UserPaneli.IsVisible = false;
         await   RegisterMetot();

        }

    }
}
