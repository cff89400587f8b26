/*
 * Builds a tabbed agenda with one tab per event day, then selects today's tab and keeps the shared
 * session list fresh. The constructor sets the title from the scope and fills the tabs.
 * OnAppearing picks the tab through SetPage, starts listening for tab changes and refetches
 * sessions once the last sync is over 15 minutes old. GetAllSessionsAsync is static, so its
 * loading flag and sync time are shared by every instance, and it announces completion through
 * MessagingCenter. Tab changes move the IIconChange selection from the old page to the new one and
 * raise UpdateIcons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Models;

using Plugin.DeviceInfo;

using ZALVINIA.DataStores;
using ZALVINIA.Data;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using ZALVINIA.ViewModels;

using Platform;

namespace ZALVINIA.Views.Navigation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SessionsTabPage : TabbedPage, ITabPageUpdate
	{
		private readonly string _scope;
		private readonly bool _isFeedback;
		/// <summary>
		/// Page whose view model was last marked selected; OnCurrentPageChanged deselects it before
		/// moving on.
		/// </summary>
		private Page currentPage;
		int childIndex = 0;

		/// <summary>
		/// -1 means no tab has been chosen yet, so SetPage searches for today's day; otherwise
		/// SetPage restores this index.
		/// </summary>
		public int CurrentTabPage = -1;

		public SessionsTabPage() => InitializeComponent();

		public SessionsTabPage(string scope, bool isFeedback) : this()
		{
			_scope = scope;
			_isFeedback = isFeedback; 


            // Presentations
            // My
            if (_scope == AppResources.MyAgenda)
			    Title = AppResources.MyAgendaNoBreak;

            // Surveys
            else if (_scope == AppResources.Feedback)
                Title = AppResources.Surveys;

            // Interests
            else if (_scope == AppResources.MyInterest)
                Title = AppResources.MyInterest;

            // Master Agenda
            else
                Title = AppResources.MasterAgendaNoBreak;


			LoadData();
			// childIndex is still 0 here, so the first added tab is tracked until SetPage runs.
			currentPage = Children[childIndex];
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Subscribed on each appearance and removed in OnDisappearing, so the handler is
			// attached only once at a time.
			CurrentPageChanged += OnCurrentPageChanged;

			SetPage();

			if (!Globals.LoginStatus.AgendaHelpScreenLaunched)
            {
				// Returning false stops the timer, so the flag is set and saved once, two seconds
				// after the page appears.
				Device.StartTimer(TimeSpan.FromSeconds(2), () =>
				{
					Globals.LoginStatus.AgendaHelpScreenLaunched = true;
					Globals.SaveStatus(Globals.LoginStatus);

					return false;
				});
            }

			var minutes = 15;
			// LastSync starts at type load, so a page shown 10 minutes after the last load skips
			// the refresh, while one shown after 16 minutes refetches. The call is not awaited.
			if (LastSync.Add(new TimeSpan(0, minutes, 0)) < DateTime.Now )
			{
				GetAllSessionsAsync(true);
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			CurrentPageChanged -= OnCurrentPageChanged;
		}

		public event EventHandler UpdateIcons;

		private void OnCurrentPageChanged(object sender, EventArgs e)
		{
			// Set enabled to navbar for other tabpage to none 
			int index = Children.IndexOf(CurrentPage);
			CurrentTabPage = index;

			if (currentPage.BindingContext is IIconChange viewModel1)
				viewModel1.IsSelected = false;
				
			currentPage = CurrentPage;
				
			if (currentPage.BindingContext is IIconChange viewModel)
				viewModel.IsSelected = true;

			// Set enabled to correct navbar item
			UpdateIcons?.Invoke(this, EventArgs.Empty);

		}


		async void LoadData()
		{
			IEnumerable<EventCalendarModel> dateCollection = EventCalendarDS.GetData();

			foreach (EventCalendarModel day in dateCollection)
			{

				if (DateTime.Now.Date.DayOfWeek == day.Date.DayOfWeek)
				{
					// For example, a Monday entry gets "Monday_wht.png", marking today's tab.
					day.Icon = day.Date.DayOfWeek + "_wht.png";
				}

				// Only the MyAgenda and Feedback scopes add tabs, and both build the same page
				// with _isFeedback passed to the view model.
				if (_scope == AppResources.MyAgenda)
				{
					Children.Add(new UserSessionListPage(new UserSessionsViewModel(day.DayOfWeek, _isFeedback))
					{
						Title = day.DayMonth,
						Icon = day.Icon,
					});
				}
				else if (_scope == AppResources.Feedback)
                {
					Children.Add(new UserSessionListPage(new UserSessionsViewModel(day.DayOfWeek, _isFeedback))
					{
						Title = day.DayMonth,
						Icon = day.Icon,
						
					});
			
                }

			}

			// https://docs.microsoft.com/en-us/xamarin/essentials/connectivity?context=xamarin%2Fxamarin-forms&tabs=android
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				if (Globals.AllowOfflineDataDisplay)
				{
					MessagingHelper.SendOfflineWarningMessage();
				}
			}

			if (App.Sessions == null || App.Sessions.Count()==0)
            {
				// Not awaited; the result arrives through App.Sessions and the SessionsLoaded
				// messages.
				GetAllSessionsAsync();

				
			}

		}

		public static bool LoadingSessions = false;
		public static DateTime LastSync = DateTime.Now;
		public static async Task<IEnumerable<Session>> GetAllSessionsAsync(bool refresh = true)
		{
			// A call made while a load is running does not wait; it returns whatever App.Sessions
			// holds now.
			if (!LoadingSessions)
			{
				try
				{
					LoadingSessions = true;
					var watch = System.Diagnostics.Stopwatch.StartNew();

					// refresh applies to bookmarks only; sessions are always read with false.
					App.BookMarkList = await StoreManager.Instance.SessionStore.GetBookmarkedItemsListAsync(refresh);

					App.Sessions = await StoreManager.Instance.SessionStore.GetItemsAsync(false);
					watch.Stop();
					var elapsedMs = watch.ElapsedMilliseconds;

				}
				catch (Exception ex)
                {
                }
				finally
				{
					try
					{
						// Reset in finally so a failed fetch still clears the flag, updates
						// LastSync and notifies listeners.
						LoadingSessions = false;
						LastSync = DateTime.Now;
						MessagingCenter.Send(new SessionsLoaded(), Globals.SessionsLoaded);
						MessagingCenter.Send(new SessionsLoaded(), "ScrollMaster");
						


					}
					catch (Exception ex)
					{
					}
				}
			

			}
			return App.Sessions;

		}


		void SetPage()
		{
			IEnumerable<EventCalendarModel> dateCollection = EventCalendarDS.GetData();

			// Fixs bug where day is wrong for the week day
			if (CurrentTabPage == -1)
			{
				foreach (EventCalendarModel day in dateCollection)
				{
					// On a match the loop breaks; each non-match sets 0, so if no day is today the
					// first tab is chosen.
					if (DateTime.Now.Date.DayOfWeek == day.Date.DayOfWeek)
					{
						// Set the CurrentPage
						childIndex = day.Index;
						// day.Index is used as the tab position, so it must match the order in
						// which LoadData added the children.
						Page p = Children[childIndex];
						p.Icon = new FileImageSource() { File = day.Date.DayOfWeek + "_wht.png" };
						break;
					}
					else
					{
						childIndex = 0;
					}
				}
			}

			else
			{
				childIndex = CurrentTabPage;
			}

			// Absolutely necessary for this to be last on both android, plus on mac shows default then right date icon
			CurrentPage = Children[childIndex];
		}


	}
}
