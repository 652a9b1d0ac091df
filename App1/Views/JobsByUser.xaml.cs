/*
 * Shows a two-column, paged list of jobs fetched from the service with the stored access token,
 * and loads more as the user scrolls. LoadData adds each page to Items, rebinds the list and
 * advances the Takers offset by 15. FlowListView_OnFlowItemAppearing starts the next load when the
 * row holding the last fetched job appears, until a short page sets NoFinish. Tapping a job opens
 * its detail page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using App1.Helpers;
using App1.Models;
using App1.Provider;
using DLToolkit.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App1.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobsByUser : ContentPage
	{
		/// <summary>
		/// Holds only the latest page; it is cleared before each follow-up load so the appearing
		/// handler can't start a second load until that page arrives.
		/// </summary>
		public IEnumerable<Jobs> JobsOrijinal;
		readonly string accessToken = Settings.AccessToken;
	    private readonly ServiceManager serviceManager = new ServiceManager();
		private string MyUserId = "";
		/// <summary>
		/// Offset sent to the service, raised by 15 after each page that is shown: 0, then 15, then
		/// 30.
		/// </summary>
		private int Takers;
		/// <summary>
		/// Set once a page returns fewer than 15 jobs, which stops further paging.
		/// </summary>
		private bool NoFinish;

		IList<Jobs> Items = new System.Collections.ObjectModel.ObservableCollection<Jobs>();

		public JobsByUser(string Userid)
		{
			InitializeComponent();
			MyUserId = Userid;
			// LoadData is async void and not awaited, so the layout settings below apply before
			// the data arrives.
			LoadData();

			myList.FlowUseAbsoluteLayoutInternally = true;
			myList.FlowColumnCount = 2;

		    myList.FlowRowBackgroundColor = Color.White;
            myList.FlowColumnExpand = FlowColumnExpand.Proportional;


		}

		private void MyList_Refreshing(object sender, EventArgs e)
		{
			myList.IsRefreshing = false;
		}

		public async void LoadData()
		{
			try
			{
				IsBusy = true;
				var result = await serviceManager.GetJobsByUser(accessToken, Takers);
				JobsOrijinal = result;
				var Count = result.ToArray().Length;

				if (Count > 0)
				{
					if (Count == 1)
					{
						// A lone job titled "Finish" counts as the end marker: nothing is added
						// and an error toast shows instead.
						if ((result.ToArray())[0].JobTitle == "Finish")
						{
							UserDialogs.Instance.ShowError("لم يتم العثور على اي منشورات سابقة من قبلكم ", 3500);
						}
						else
						{
							if (result != null)
							{
								foreach (var jobs in result)
								{
									Items.Add(jobs);
								}
							}

							// Assigning a fresh copy makes the view rebind with every page loaded
							// so far.
							myList.FlowItemsSource = Items.ToList();
							Takers += 15;

							if (result.ToArray().Length < 15)
							{
								NoFinish = true;
							}
						}
					}

					if (Count > 1)
					{
						if (result != null)
						{
							foreach (var jobs in result)
							{
								Items.Add(jobs);
							}
						}

						myList.FlowItemsSource = Items.ToList();
						Takers += 15;

						if (result.ToArray().Length < 15)
						{
							NoFinish = true;
						}
					}
				}
				else
				{
					UserDialogs.Instance.ShowError("لم يتم العثور على اي منشورات سابقة من قبلكم", 3500);
				}
			}
			catch
			{
				// Any failure in fetching or binding shows this alert, and IsBusy is reset either
				// way.
				await DisplayAlert("خطأ", "حصل خطأ غير متوقع يرجى المحاولة من جديد", "تمام");
			}
			finally
			{
				IsBusy = false;
			}
		}

		/// <summary>
		/// Returning false lets the default back navigation go ahead.
		/// </summary>
		protected override bool OnBackButtonPressed() { return false; }

		private void FlowListView_OnFlowItemAppearing (object sender, ItemVisibilityEventArgs e)
		{
			try
			{
				if (NoFinish == false && JobsOrijinal != null)
				{
					var list = JobsOrijinal.ToArray();
					bool hasNewItems = false;
					// Each flow row groups up to two jobs, so the row is enumerated dynamically
					// and each job's Id is compared with the last job of the latest page.
					dynamic item = e.Item;
					if (item != null)
					{
						foreach (var row in item)
						{
							if (row.Id == list[list.Length - 1].Id)
							{
								hasNewItems = true;
							}
						}
					}
					if (hasNewItems)
					{
						JobsOrijinal = null;
						LoadData();
					}
				}
			}
			catch { }
		}

		async void FlowListView_OnFlowItemTapped (object sender, ItemTappedEventArgs e)
		{
			var selectedJob = e.Item as Jobs;
			await Navigation.PushAsync(new JobsDetailpage(selectedJob));
		}
	}
}
