/*
 * Shows a list of sessions, either as the full agenda with a filter button or as the user's
 * interests, bound to a SessionsViewModel that the constructor creates. The constructor copies the
 * saved filter settings into fields and may start a background reload when the shared LastSync
 * time is older than 15 minutes. It also subscribes to the sessions-loaded message, which clears
 * the busy state and reloads the view model's list. OnAppearing reloads as needed, listens for
 * scroll requests, refilters through UpdatePage when settings changed and starts the view model's
 * realtime client. OnDisappearing undoes the scroll subscription and stops that client, and
 * Cleanup releases the list, the loaded-message subscription and the view model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MvvmHelpers;
using Acr.UserDialogs;

using Plugin.Vibrate;
using Plugin.Vibrate.Abstractions;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZALVINIA.CustomRenderers;
using ZALVINIA.Helpers;
using ZALVINIA.Resx;
using ZALVINIA.ViewModels;

using Shared.Models;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionListPage : ContentPage, ICleanupPage
    {
        /// <summary>
        /// Created in the constructor and also set as BindingContext, so the XAML bindings and this
        /// code-behind work on the same instance; Cleanup sets it to null.
        /// </summary>
        SessionsViewModel sessionsViewModel;
        DayOfWeek dow;
        /// <summary>
        /// When set, ScrollToItem scrolls to and selects the session with this Id instead of
        /// choosing by time, then clears it back to null.
        /// </summary>
        string selectedSessionID;

        bool showFavs;
        /// <summary>
        /// These snapshots of the filter settings are compared with Settings.Current in UpdatePage,
        /// so the list is refiltered only when a setting has changed since the last check.
        /// </summary>
        bool showAllCategories;
        bool showAllProgramTypes;
        bool showAll;
        bool showAllSuper6;
        bool showAllTechLevel;
        bool showAllTargetAudience;
        bool showAllContinuousLearningFamily;
        string filteredCategories;
        string filteredProgramTypes;
        string filteredSuper6;
        string filteredTechLevel;
        string filteredTargetAudience;
        string filteredValidForContinuousLearning;
        string filteredContinuousLearningFamily;
        string filterpressed;
        ToolbarItem filterItem;
        bool firstRun = true;
        /// <summary>
        /// Set to true at the end of OnAppearing and back to false in OnDisappearing.
        /// </summary>
        bool IsActive = false;
        /// <summary>
        /// When true, the next OnAppearing reloads the sessions even if the list is not empty, and
        /// clears the flag first.
        /// </summary>
        bool IsOutofDate = false;

        /// <summary>
        /// Static, so the last sync time is shared by every instance of this page; it starts at
        /// type load, so the first refresh comes refreshMin minutes after launch.
        /// </summary>
        public static DateTime LastSync = DateTime.Now;

        /// <summary>
        /// Builds the view model, loads the filter snapshots, adds the filter button and sets up
        /// the reload triggers; the (scope, isInterest) overload runs this first.
        /// </summary>
        public SessionListPage()
        {
            InitializeComponent();

            // Get references to a ViewModel, then reference the same ViewModel from the BindingContext property:
            sessionsViewModel = new SessionsViewModel(Navigation);
            BindingContext = sessionsViewModel;
            SessionList.ItemTemplate = new DataTemplate(LoadDataTemplate);

            LoadingLabel.Text = AppResources.UpdatingSchedule;

            // Starting the snapshots from the saved settings means the first UpdatePage refilters
            // only if a setting changes after construction.
            showAllCategories = Settings.Current.ShowAllCategories;
            filteredCategories = Settings.Current.FilteredCategories;

            showAllProgramTypes = Settings.Current.ShowAllProgramTypes;
            filteredProgramTypes = Settings.Current.FilteredProgramTypes;

            showAllSuper6 = Settings.Current.ShowAllSuper6;
            filteredSuper6 = Settings.Current.FilteredSuper6;

            showAllTechLevel = Settings.Current.ShowAllTechLevel;
            filteredTechLevel = Settings.Current.FilteredTechLevel;

            showAllTargetAudience = Settings.Current.ShowAllTargetAudience;
            filteredTargetAudience = Settings.Current.FilteredTargetAudience;

            showAllContinuousLearningFamily = Settings.Current.ShowAllContinuousLearningFamily;
            filteredContinuousLearningFamily = Settings.Current.FilteredContinuousLearningFamily;

            filteredValidForContinuousLearning = Settings.Current.FilteredValidForContinuousLearning;

            filterpressed = Settings.Current.FilterAppliedString;

            filterItem = new ToolbarItem { Text = "Filter" };
            filterItem.Icon = "toolbar_filter.png";

            // Taps are ignored while the view model is busy loading. The filter page is handed the
            // view model's option lists, and when this page reappears UpdatePage picks up any
            // settings that changed in the meantime.
            filterItem.Command = new Command(
                execute: async () =>
            {
            if (sessionsViewModel.IsBusy)
                    return;

                await Navigation.PushAsync(new FilterSessionsPage(sessionsViewModel.SessionTypeList, sessionsViewModel.SessionSuper6List, sessionsViewModel.SessionTechlevelList, sessionsViewModel.SessionTargetAudienceList, sessionsViewModel.SessionValidForContinuousLearningList));

            }
                );
                ToolbarItems.Add(filterItem);
            

            // For example, if LastSync is 10:00, a page built at 10:10 skips the reload, and one
            // built at 10:20 starts it and moves LastSync to 10:20. The call is not awaited, so
            // the constructor carries on while the load runs.
            int refreshMin = 15;

            if ((LastSync.Add(new TimeSpan(0, refreshMin, 0)) < DateTime.Now))
            {
                SessionsTabPage.GetAllSessionsAsync(true);
                LastSync = DateTime.Now;
            }
          

            // The handler stays registered until Cleanup. On the interests page the interests are
            // fetched before the reload, so the reloaded list can draw on them.
            MessagingCenter.Subscribe<SessionsLoaded>(this, Globals.SessionsLoaded, async (SessionsLoaded loaded) =>
            {
                sessionsViewModel.IsBusy = false;

                if (this.sessionsViewModel.IsBookMarkPage)
                {
                    await this.sessionsViewModel.GetMyInterestsAsync();
                }

                sessionsViewModel.LoadSessionsCommand.Execute(true);
                
            });

        }

        /// <summary>
        /// Only a scope equal to the localized MyInterest text turns this into the interests page
        /// and takes away the filter button; any other scope keeps the full agenda.
        /// </summary>
        public SessionListPage(string scope, bool isInterest) : this()
        {
 

            if (scope == AppResources.MyInterest)
            {
                this.sessionsViewModel.IsBookMarkPage = true;

                // remove filter
                ToolbarItems.Remove(filterItem);

            }

        }

        /// <summary>
        /// The switch's BindingContext is the row's SessionTime, which goes to the view model's
        /// add/remove command; nothing happens if the view model is already gone.
        /// </summary>
        void SwitchEffect_Toggled(object sender, ToggledEventArgs e)
        {
            object selectedItem = ((CustomSwitch)sender).BindingContext;

            SessionTime sessionItem = (SessionTime)selectedItem;
            if (this.sessionsViewModel != null)
            {
                this.sessionsViewModel.AddRemoveSessiontoUserScheduleCommand?.Execute(sessionItem);
            }

        }
        /// <summary>
        /// The ItemAppearing handler is attached only on Android and only while the page is
        /// visible, because OnDisappearing detaches it again.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if(Device.OS == TargetPlatform.Android)
            {
                SessionList.ItemAppearing += SessionList_OnItemAppearing;
            }

            Title = sessionsViewModel.IsBookMarkPage? "My Interests" : "Master Agenda";
            // The interests warning is shown once; the flag is saved with the login status so
            // later appearances skip it.
            if (sessionsViewModel.IsBookMarkPage && !Globals.LoginStatus.MyInterestsWarningLaunched)
            {
                UserDialogs.Instance.Alert(ZALVINIA.Resx.AppResources.MyInterestsWarning, ZALVINIA.Resx.AppResources.MyInterest);
                Globals.LoginStatus.MyInterestsWarningLaunched = true;
                Globals.SaveStatus(Globals.LoginStatus);
            }

            // A reload happens when nothing is loaded yet or the page was marked out of date.
            if (sessionsViewModel.DailySessions.Count == 0 || IsOutofDate)
            {
                if (IsOutofDate) IsOutofDate = false;

                sessionsViewModel.LoadSessionsCommand.Execute(true);

            }

            // The interests page reloads on every appearance and hides the current-day label, even
            // if the block above already ran the command.
            if (sessionsViewModel.IsBookMarkPage==true)
            {
                this.sessionsViewModel.CurrentDayLabelVisible = false;
                this.sessionsViewModel.LoadSessionsCommand.Execute(true);
            }

            // If a load started elsewhere is still running, the busy state is shown; the
            // SessionsLoaded handler clears it once the load finishes.
            if (SessionsTabPage.LoadingSessions == true)
                sessionsViewModel.IsBusy = true;

            // The subscription is made on each appearance and removed in OnDisappearing, so only
            // one is active while the page is showing.
            MessagingCenter.Subscribe<SessionsViewModel>(this, "ScrollMaster", (sender) =>
              {
                  ScrollToItem();
              });

 
            // Only the agenda is refiltered. On Android the refilter waits 500 ms off the UI
            // thread, then runs UpdatePage on the main thread.
            if (!sessionsViewModel.IsBookMarkPage)
            {
                if (Device.OS == TargetPlatform.Android)
                {
                    // On Android the refilter waits 500 ms off the UI thread, then runs on it.
                    Task.Run(async () =>
                    {
                        Thread.Sleep(500);
                        Device.BeginInvokeOnMainThread(UpdatePage);
                    });
                }
                else
                    UpdatePage();
            }

            IsActive = true;

            // Started last and stopped in OnDisappearing, so the realtime client runs only while
            // the page is visible.
            await sessionsViewModel.StartRealTimeClientAsync();

        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();

            if (Device.OS == TargetPlatform.Android)
            {
                SessionList.ItemAppearing -= SessionList_OnItemAppearing;
            }

            MessagingCenter.Unsubscribe<ZALVINIA.ViewModels.SessionsViewModel>(this, "ScrollMaster");
            IsActive = false;

            await sessionsViewModel.StopRealTimeClientAsync();
        }

        /// <summary>
        /// With no internet, the user gets the offline message and nothing changes. An enabled
        /// session is toggled in the user's schedule; a disabled one makes the phone vibrate for
        /// 0.2 s while the grid wobbles.
        /// </summary>
        async void SessionAddRemoved(object sender, EventArgs e)
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
                return;
            }

            object selectedItem = ((Grid)sender).BindingContext;

            SessionTime sessionItem = (SessionTime)selectedItem;
            if (this.sessionsViewModel != null && sessionItem.IsEnabled)
            {
                this.sessionsViewModel.AddRemoveSessiontoUserScheduleCommand?.Execute(sessionItem);  // ? add remove session
                return;
            }
            IVibrate vibrator = CrossVibrate.Current;
            vibrator.Vibration(TimeSpan.FromSeconds(0.2));
            
            // Four turns of 100 ms each, to 60°, back, to 60° and back, take about 400 ms and
            // leave the grid at 0°.
            await ((Grid)sender).RotateTo(60, 100);
            await ((Grid)sender).RotateTo(0, 100);
            await ((Grid)sender).RotateTo(60, 100);
            await ((Grid)sender).RotateTo(0, 100);
        }


        /// <summary>
        /// Runs when the agenda appears. It refilters if any filter setting differs from its
        /// snapshot, then sets the toolbar icon colour to show whether a filter is active.
        /// </summary>
        public async void UpdatePage()
        {

            // handle case where when returning to screen as a result of editing from the details page - otherwise the user interface does not update where favourites list is showing -- so run refilter
            if (showAllCategories != Settings.Current.ShowAllCategories
                || (filteredCategories != Settings.Current.FilteredCategories)
                || (showAllProgramTypes != Settings.Current.ShowAllProgramTypes)
                || (filteredProgramTypes != Settings.Current.FilteredProgramTypes)

                || (showAllSuper6 != Settings.Current.ShowAllSuper6)
                || (filteredSuper6 != Settings.Current.FilteredSuper6)

                || (showAllTechLevel != Settings.Current.ShowAllTechLevel)
                || (filteredTechLevel != Settings.Current.FilteredTechLevel)

                || (showAllTargetAudience != Settings.Current.ShowAllTargetAudience)
                || (filteredTargetAudience != Settings.Current.FilteredTargetAudience)

                || (showAllContinuousLearningFamily != Settings.Current.ShowAllContinuousLearningFamily)
                || (filteredContinuousLearningFamily != Settings.Current.FilteredContinuousLearningFamily)

                || (filteredValidForContinuousLearning != Settings.Current.FilteredValidForContinuousLearning)

                )
            {
                showAllCategories = Settings.Current.ShowAllCategories;
                filteredCategories = Settings.Current.FilteredCategories;
                showAllProgramTypes = Settings.Current.ShowAllProgramTypes;
                filteredProgramTypes = Settings.Current.FilteredProgramTypes;

                showAllSuper6 = Settings.Current.ShowAllSuper6;
                filteredSuper6 = Settings.Current.FilteredSuper6;

                showAllTechLevel = Settings.Current.ShowAllTechLevel;
                filteredTechLevel = Settings.Current.FilteredTechLevel;

                showAllTargetAudience = Settings.Current.ShowAllTargetAudience;
                filteredTargetAudience = Settings.Current.FilteredTargetAudience;

                showAllContinuousLearningFamily = Settings.Current.ShowAllContinuousLearningFamily;
                filteredContinuousLearningFamily = Settings.Current.FilteredContinuousLearningFamily;

                filteredValidForContinuousLearning = Settings.Current.FilteredValidForContinuousLearning;

                // The snapshots are refreshed before the refilter, so the same settings will not
                // set off another refilter next time.
                sessionsViewModel?.FilterSessionsCommand?.Execute(null);
            }

            // The accent colour means a filter is narrowing the list: some show-all flag is off,
            // or the continuous-learning filter is missing "Yes" or "No". For example,
            // ShowAllTechLevel false gives the accent; white needs every flag true and both words
            // present.
            if (!(Settings.Current.ShowAllSuper6 &&
                Settings.Current.ShowAllTechLevel &&
                Settings.Current.ShowAllTargetAudience &&
                Settings.Current.ShowAllContinuousLearningFamily &&
                Settings.Current.ShowAllCategories &&
                Settings.Current.ShowAllProgramTypes)

                ||
                (Settings.Current.FilteredValidForContinuousLearning.IndexOf("Yes") == -1 || Settings.Current.FilteredValidForContinuousLearning.IndexOf("No") == -1))
            {
                // set all icons in toolbar to theme
                Color iconColor = (Color)Application.Current.Resources["SecondaryAccentColor"];
                SetToolbarIconColor(iconColor);

            }
            else
            {
                // set all icons in toolbar to white
                Color iconColor = Color.White;
                SetToolbarIconColor(iconColor);
            }
        }

        /// <summary>
        /// The count passed to the badge service adds the main page's items on iOS and the detail
        /// NavigationPage's items. If this page has no items of its own, the NavigationPage's items
        /// are coloured instead, and the service is called only when there is at least one item.
        /// </summary>
        void SetToolbarIconColor(Color accent)
        {
            var page = (Page)this;
            IList<ToolbarItem> items = ToolbarItems;

            int count = ToolbarItems.Count;

            if (Device.RuntimePlatform == "iOS")
                count += Application.Current.MainPage.ToolbarItems.Count;

            var currNavPage = (Application.Current.MainPage as MasterDetailPage).Detail as NavigationPage;
            if (currNavPage != null)
                count += currNavPage.ToolbarItems.Count;

            if (items.Count == 0)
            {
                items = currNavPage.ToolbarItems;

                if (Device.RuntimePlatform == "Android")
                    page = currNavPage;

            }

            if (items.Count > 0)
                DependencyService.Get<IToolbarItemBadgeService>().SetIconColor(this, items, count, accent);
        }

        /// <summary>
        /// The target is the session with selectedSessionID if one is set, otherwise the first
        /// session in today's group starting at or after now. For example, at Tuesday 14:05 with
        /// sessions at 13:00 and 14:30 it picks 14:30. If none fits, it falls back to the first
        /// filtered session on today's weekday.
        /// </summary>
        public void ScrollToItem()
        {
            try
            {
                var stopwatch = Stopwatch.StartNew();

                SessionTime sessionTemp = null;

                DayOfWeek dowNow = DateTime.Now.DayOfWeek;

                // The group key is matched against the weekday name without regard to case.
                var sessionGroup = sessionsViewModel.SessionsGrouped.FirstOrDefault(sessGroup => String.Equals(sessGroup.Key, dowNow.ToString(), StringComparison.OrdinalIgnoreCase));

                if (!string.IsNullOrEmpty(selectedSessionID))
                {
                    sessionTemp = sessionsViewModel.DailySessions.FirstOrDefault(x => x.Id == selectedSessionID);
                }
                else
                {
                    TimeSpan tsNow = DateTime.Now.TimeOfDay;

                    // closest upcoming session for today - to scroll to
                    if (sessionGroup != null)
                    {
                        sessionTemp = sessionGroup.FirstOrDefault(sess => (sess.StartDateTime.TimeOfDay >= tsNow));

                    }

                    // get first session in agenda that is today
                    if (sessionTemp == null)
                        sessionTemp = sessionsViewModel.SessionsFiltered.FirstOrDefault(x => x.StartDateTime.DayOfWeek == dowNow);

                }

                if (sessionTemp != null)
                {
                    // Scrolls without animation and centres the row; any exception in this method
                    // is caught and ignored.
                    SessionList.ScrollTo(sessionTemp, sessionGroup, ScrollToPosition.Center, false);
                }

                // The row is selected only when scrolling to a given Id; clearing the Id makes
                // later scrolls go by time again.
                if (selectedSessionID != null)
                {
                    SessionList.SelectedItem = sessionTemp;
                    selectedSessionID = null;
                }
                stopwatch.Stop();
                var elapsed = stopwatch.ElapsedMilliseconds;

                Console.WriteLine("****Total time to Scroll to day: " + ((elapsed / 1000).ToString()) + " seconds.");

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// IsBusyActivity blocks a second tap while a push is in progress, and a detail page
        /// already on top of the stack is not pushed again.
        /// </summary>
        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                if (!sessionsViewModel.IsBusyActivity)
                {
                    sessionsViewModel.IsBusyActivity = true;

                    object selectedItem = ((ListView)sender).SelectedItem;

                    SessionTime sessionItem = (SessionTime)selectedItem;

                    var lastPushedPage = Navigation.NavigationStack.Last();
                    if (lastPushedPage.GetType() != typeof(SessionDetailPage))
                        await Navigation.PushAsync(GetPage(sessionItem));

                    sessionsViewModel.IsBusyActivity = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                sessionsViewModel.IsBusyActivity = false;
            }
            finally
            {
                ((ListView)sender).SelectedItem = null;  // de-select
            }
        }

        public Page GetPage(SessionTime item)
        {
            // The detail view model is given this page as its Context.
            return new SessionDetailPage(new DetailViewModel(item, Navigation) { Context = this });
        }

        /// <summary>
        /// Clears the loaded sessions and drops the SessionsLoaded subscription made in the
        /// constructor before releasing the view model.
        /// </summary>
        public void Cleanup()
        {
            this.sessionsViewModel.DailySessions?.Clear();
            MessagingCenter.Unsubscribe<SessionsLoaded>(this, Globals.SessionsLoaded);
            sessionsViewModel = null;
        }

        /// <summary>
        /// Android only: as rows scroll into view, CurrentDay is set to the weekday name of the
        /// appearing session, and it is assigned only when it changes.
        /// </summary>
        private void SessionList_OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            try
            {
                SessionTime item = e.Item as SessionTime;

                if (item != null)
                {

                    if (sessionsViewModel?.CurrentDay != null)
                    {
                        if (item.StartDateTime.DayOfWeek.ToString() != sessionsViewModel.CurrentDay)
                            sessionsViewModel.CurrentDay = item.StartDateTime.DayOfWeek.ToString();
                    }
                    else
                        sessionsViewModel.CurrentDay = item.StartDateTime.DayOfWeek.ToString();
                }
                else
                { 
                    if (sessionsViewModel != null)
                        sessionsViewModel.CurrentDay = item.StartDateTime.DayOfWeek.ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

    }
    }
