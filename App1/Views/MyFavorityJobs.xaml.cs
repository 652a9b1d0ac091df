/*
 * Shows a user's saved jobs in a two-column flow list, loading them from ServiceManager in pages
 * of 15. LoadData resets the offset and the list, then calls GetSearchData. GetSearchData sends
 * the user id and the current offset, appends the results to Items, hands a copy to the list and
 * advances the offset. When the row holding the last job of the stored page appears, the next page
 * is requested, until a page shorter than 15 sets NoFinish.
 */
using App1.Models;
using App1.Provider;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using Acr.UserDialogs;
using DLToolkit.Forms.Controls;
using System.Collections.ObjectModel;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyFavorityJobs : ContentPage
    {
        /// <summary>
        /// Holds every page loaded so far and is also the page's BindingContext.
        /// </summary>
        IList<Jobs> Items = new ObservableCollection<Jobs>();
        public IEnumerable<Jobs> collection;
        private ServiceManager serviceManager = new ServiceManager();
        /// <summary>
        /// Paging offset sent as Place; reset to 0 in LoadData and raised by 15 after each appended
        /// page.
        /// </summary>
        private int Takers;
        /// <summary>
        /// Set once a page holds fewer than 15 jobs; the appearing handler then stops requesting
        /// pages.
        /// </summary>
        private bool NoFinish;
        /// <summary>
        /// Latest page of more than one job; the appearing handler compares its last Id against
        /// visible rows.
        /// </summary>
        private IEnumerable<Jobs> JobsOrijinal;
        private string userid;
        public MyFavorityJobs(string Userid)
        {
            InitializeComponent();
            userid = Userid;
            LoadData();
            BindingContext = Items;


            myList.FlowUseAbsoluteLayoutInternally = true;
            myList.FlowColumnCount = 2;
            myList.FlowRowBackgroundColor = Color.White;
            myList.FlowColumnExpand = FlowColumnExpand.Proportional;
        }
        private void MyList_Refreshing(object sender, EventArgs e)
        {
            // Pull-to-refresh only clears the spinner; it does not reload.
            myList.IsRefreshing = false;
        }
        public async void GetSearchData()
        {
            // Sehir carries the user id and Place the offset, e.g. 30 when requesting the third
            // page.
            var filtre = new Filtre
            {
                Sehir = userid,
                Place = Takers,
            };
            try
            {
                myList.IsRefreshing = true;
                collection = await serviceManager.GetFavorityJobs(filtre);
                var length = collection.ToArray().Length;
                if (length > 0)
                {
                    // A lone job titled "Finish" counts as no results, so nothing is appended.
                    if (length == 1)
                    { var jo = collection.ToArray()[0].JobTitle;
                        if (jo == "Finish")
                        {
                            UserDialogs.Instance.ShowSuccess("لم يتم العثور على اي منشورات تم حفظها", 3500);
                        }
                        else
                        {
                            
                        
                        foreach (Jobs ur in collection)
                        {
                            Items.Add(ur);
                        }
                        // Assigns a new List copy of Items, so the flow list receives a fresh
                        // snapshot each time.
                        myList.FlowItemsSource = Items.ToList();
                        Takers = Takers + 15;
                        // A short page ends paging, e.g. 7 jobs at offset 15 means no third
                        // request.
                        if (length < 15)
                        {
                            NoFinish = true;
                        }
                        }
                    }
                    else
                    {
                        // Only set in this branch, so a single-job page never triggers a further
                        // request.
                        JobsOrijinal = collection;
                        if (collection != null)
                            foreach (Jobs ur in collection)
                            {
                                Items.Add(ur);
                            }
                        myList.FlowItemsSource = Items.ToList();
                        Takers = Takers + 15;
                        if (length < 15)
                        {
                            NoFinish = true;
                        }
                    }
                }
                else
                {
                    UserDialogs.Instance.ShowSuccess("لم يتم العثور على اي منشورات تم حفظها", 3500);
                }
            }
            catch
            {
                // Any failure of the request or the processing only shows an error toast.
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع", 3500);
            }
            finally
            {
                myList.IsRefreshing = false;
            }
        }
        public async void LoadData()
        {
            try
            {

                try
                {
                    // Loading popup is shown before the reset and removed in the finally block.
                    await PopupNavigation.Instance.PushAsync(new LoadingPage());
                    Takers = 0;
                    Items.Clear();
                    if (userid != null)
                    {
                        // Takers was just set to 0, so this requests the first page.
                        GetSearchData();
                    }
                    else
                    {
                        await DisplayAlert("خطأ", "تعذر التحقق من معلومات المستخدم يرجى التحقق من الانترنت", "تمام");

                    }
                }
                catch
                {
                    await DisplayAlert("خطأ", "يرجى التحقق من اتصال الأنترنت", "تمام");
                }
            }
            finally
            {
                // Runs whether or not the body threw, so the loading popup is always popped.
                await PopupNavigation.Instance.PopAsync();

            }
        }


        async void FlowListView_OnFlowItemTapped(object sender, ItemTappedEventArgs e)
        {

            // The tapped item is cast to Jobs and opened in the detail page.
            var jobs = e.Item as Jobs;

            await Navigation.PushAsync(new JobsDetailpage(jobs));


        }
        protected override bool OnBackButtonPressed()
        {
           
            // Returning false keeps the default back navigation.
            return false;
        }
        private void FlowListView_OnFlowItemAppearing(object sender, ItemVisibilityEventArgs e)
        {

            if (NoFinish == false)
        {
                if (JobsOrijinal != null)
                {
                    var list = JobsOrijinal.ToArray();
                    bool hasNewItems = false;
                    // The appearing item is enumerated as a row of jobs, each with an Id.
                    dynamic item = e.Item;
                    if (item != null)
                    {

                        foreach (var a in item)
                        {
                            // With a 15-job page, the row containing the 15th job triggers the
                            // request at offset 15.
                            var lastJob = list[list.Length - 1];
                            if (a.Id == lastJob.Id)
                            {
                                hasNewItems = true;

                            }
                        }
                        if (hasNewItems == true)
                        {
                            GetSearchData();
                            // Clearing the stored page makes each page trigger at most one request
                            // until a new page sets it again.
                            JobsOrijinal = null;
                        }

                    }
                }
            }
        }

    }
}
