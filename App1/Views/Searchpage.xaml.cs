/*
 * Shows job search results in a two-column flow list and loads them in pages of 15 from
 * ServiceManager, both as the user types and as the list scrolls. Typing more than two characters
 * clears Items, resets the offset Takers and calls GetSearchData. GetSearchData sends the text and
 * offset, appends the results to Items and moves Takers forward by 15.
 * FlowListView_OnFlowItemAppearing asks for the next page when a row holding the last job of the
 * previous multi-item batch appears, unless NoFinish shows that a short batch already ended the
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using App1.Models;
using App1.Provider;
using DLToolkit.Forms.Controls;
using Acr.UserDialogs;

namespace App1.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Searchpage : ContentPage 
	{
        
        /// <summary>
        /// Holds the latest response from Search and is replaced on every call.
        /// </summary>
        public IEnumerable<Jobs> collection ;
        private readonly ServiceManager serviceManager = new ServiceManager();
        /// <summary>
        /// Collects every loaded page, and a new list copy of it becomes FlowItemsSource after each
        /// change.
        /// </summary>
        private IList<Jobs> Items = new System.Collections.ObjectModel.ObservableCollection<Jobs>();
        /// <summary>
        /// Offset sent as Filtre.Place: it starts at 0 and grows by 15 per loaded page, so it is 30
        /// after two pages.
        /// </summary>
        private int Takers;
        /// <summary>
        /// Last batch of more than one job, used to spot when its final job scrolls into view.
        /// </summary>
        private IEnumerable<Jobs> JobsOrijinal;
        /// <summary>
        /// Set once a batch has fewer than 15 items, which stops scroll paging until the text
        /// changes.
        /// </summary>
        private bool NoFinish;
        public Searchpage ()
        {
			InitializeComponent ();
            SearchLable.IsVisible = false;

           
            myList.FlowUseAbsoluteLayoutInternally = true;
            myList.FlowColumnCount = 2;
            myList.FlowRowBackgroundColor = Color.White;
            myList.FlowColumnExpand = FlowColumnExpand.Both;
        }

        private async void FlowListView_OnFlowItemTapped(object sender, ItemTappedEventArgs e)
        {
            var job = e.Item as Jobs;
            await Navigation.PushAsync(new JobsDetailpage(job));

        }

        private void MyList_Refreshing(object sender, EventArgs e)
        {
            // Pull-to-refresh only hides the indicator and does not reload.
            myList.IsRefreshing = false;
        }

        private void FlowListView_OnFlowItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (NoFinish == false && JobsOrijinal != null)
            {
                var list = JobsOrijinal.ToArray();
                bool hasNewItems = false;
                // A flow row is a group of column items, so it is walked dynamically to read each
                // item's Id.
                dynamic appearingRow = e.Item;
                if (appearingRow != null)
                {
                    foreach (var item in appearingRow)
                    {
                        var lastJob = list[list.Length - 1];

                        if (item.Id == lastJob.Id)
                        {
                            hasNewItems = true;
                        }

                    }
                }

                if (hasNewItems == true)
                {

                    GetSearchData();
                    // GetSearchData returns at its first await, so this null runs first and a
                    // newly loaded batch later replaces it, which stops the same row from loading
                    // twice.
                    JobsOrijinal = null;
                }



            }

        }

        public async void GetSearchData()
        {
            myList.IsRefreshing = true;
            var searchkey = Searchbar.Text;
            var searchfilter = new Filtre();
            searchfilter.Sehir = searchkey;
            searchfilter.Place = Takers;

            try
            {
               collection = await serviceManager.Search(searchfilter);
                // Drops the response if the text changed while waiting, so an old query cannot add
                // to the new list.
                if (searchkey != Searchbar.Text)
                    return;
                var counter = collection.ToArray().Length;
                if (counter > 0)
                {
                    SearchLable.IsVisible = false;
                    if (counter == 1)
                    {

                        #region

                        var joblisttrue = collection.ToArray();

                        // A lone job titled "Finish" marks the end of the results: the label shows
                        // and Takers stays the same.
                        if (joblisttrue[0].JobTitle == "Finish")
                        {
                            SearchLable.IsVisible = true;
                        }
                        else
                        {
                            foreach (var item in collection)
                            {
                                Items.Add(item);
                            }

                            myList.FlowItemsSource = Items.ToList();
                            Takers = Takers + 15;
                            // Fewer than 15 results means this was the last page.
                            if (counter < 15)
                                NoFinish = true;
                        }


                        #endregion
                    }
                    else
                    {
                        // Only batches of more than one job turn on scroll paging.
                        JobsOrijinal = collection;
                        if (collection != null)
                        {
                            foreach (var item in collection)
                            {
                                Items.Add(item);
                            }
                        }


                        myList.FlowItemsSource = Items.ToList();
                        Takers = Takers + 15;
                        if (counter < 15)
                            NoFinish = true;
                    }

                }
                else
                {
                    // No results shows the label and keeps any items already loaded.
                    SearchLable.IsVisible = true;
                }
            }
            catch (Exception)
            {
                // Any failure in the search shows an error toast for 3500 ms.
                UserDialogs.Instance.ShowError("حصل خطأ غير متوقع",3500);
            }
            finally
            {
                myList.IsRefreshing = false;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning false lets the default back navigation go ahead.
            return false;

        }
        private async void Searchbar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Every text change starts paging again from offset 0.
            Takers = 0;

            try
            {
                NoFinish = false;
                var key = Searchbar.Text;
                // Text needs at least three characters, and shorter text leaves the current list
                // as it is.
                if (key.Length > 2)
                {
                    Items.Clear();
                    myList.FlowItemsSource = Items.ToList();
                    GetSearchData();
                }

            }
            catch
            {
               UserDialogs.Instance.ShowError("حصل خطأ غير متوقع",3500);
                
            }
            finally
            {
                myList.IsRefreshing = false;
            }
        }
    }

}
