/*
 * Loads conference sessions, bookmarks and the user's schedule from the shared store manager into
 * App-wide lists, turns them into session times, and shows them filtered and grouped by day.
 * ExecuteLoadSessionsAsync fetches the schedule, and the bookmarks on the bookmark page, then
 * SelectDailySessions builds DailySessions. ProcessDailySessions or ExecuteFilterSessionsAsync
 * then copies that list into SessionsFiltered and regroups it into SessionsGrouped for the list
 * view. AddRemoveSessiontoUserScheduleAsync toggles a session time in the schedule: it checks for
 * overlaps, booked-out times and a second time of the same session, and passes conflicts to
 * ResolveConflict or SwapSessionTimes. Those methods and AddItemToSchedule write to the user
 * schedule store, reload App.UserSessions, set App.UserSessionPropertyChanged and flip
 * IsUserSchedule on matching items in all three collections.
 */
using Acr.UserDialogs;
using FindAFriend.Helpers;
using FormsToolkit;
using Meridian;
using MvvmHelpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALVINIA.Helpers;
using MessagingHelper = ZALVINIA.Helpers.MessagingHelper;
using ZALVINIA.Resx;
using ZALVINIA.Views;
using ZALVINIA.Views.EntryPages;
using ZALVINIA.Views.Navigation;
using ZALVINIA.Views.PopupDialogs;
using Xamarin.Auth;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZALVINIA.ViewModels
{
    using DataStores;
    using Shared.Models;

    /// <summary>
    /// Holds the sessions information in an observable collection and contains much of the business logic for displaying sessions.
    /// </summary>
    public class SessionsViewModel : BaseViewModel, Platform.IIconChange
    {
        /// <summary>
        /// Backing field for SelectedSession; assigning it directly raises no property change, so
        /// bindings only refresh when the property is set.
        /// </summary>
        public SessionTime _selectedSession = null;
        private ICommand filterSessionsCommand;
        private string _searchFilter = string.Empty;
        private bool noSessionsFound;
        private string noSessionsFoundMessage;
        /// <summary>
        /// Bound through IsBusyActivity; raised while a schedule add or remove is running and
        /// cleared in that method's finally block.
        /// </summary>
        private bool isBusyActivity = false;
        public bool _pageEnabled;
        /// <summary>
        /// Re-entry guards for SwapSessionTimes and ResolveConflict: set on entry and cleared in
        /// finally, so a second call made while the first one's popup is open returns at once.
        /// </summary>
        private bool swappingTimes = false;
        private bool resolvingConflict = false;
        /// <summary>
        /// When true, the list is built from App.BookMarkList and grouped with GroupByDate instead
        /// of from App.Sessions with FilterAndGroupByDate.
        /// </summary>
        private bool _isBookMarkPage;

        /// <summary>
        /// Distinct attribute values from the listed sessions, cleared, rebuilt and sorted on every
        /// SelectDailySessions call; only SessionTypeList skips null or empty values.
        /// </summary>
        public List<string> SessionTypeList { get; set; } = new List<string>();
        public List<string> SessionSuper6List { get; set; } = new List<string>();
        public List<string> SessionTechlevelList { get; set; } = new List<string>();
        public List<string> SessionTargetAudienceList { get; set; } = new List<string>();
        public List<string> SessionValidForContinuousLearningList { get; set; } = new List<string>();
        /// <summary>
        /// Per-call state of AddRemoveSessiontoUserScheduleAsync kept as public properties; its
        /// finally block resets both to false, so they only carry meaning while a call is in
        /// progress.
        /// </summary>
        public bool ItemInUserSchedule { get; set; } = false;
        public bool ItemIsInConflict { get; set; } = false;

        /// <summary>
        /// Selected Session.
        /// </summary>
        public SessionTime SelectedSession
        {
            get { return _selectedSession; }
            set
            {
                SetProperty(ref _selectedSession, value);
            }
        }

        private string currentDay;
        private bool currentDaylabelVisible;

        /// <summary>
        /// Gets or sets the collection of sessions.
        /// </summary>
        /// <value>The sessions.</value>
        public ObservableRangeCollection<SessionTime> DailySessions { get; set; } = new ObservableRangeCollection<SessionTime>();

        /// <summary>
        /// Gets or sets the collection of sessions that has been grouped for display, this collection is what gets used by the UI listview.
        /// </summary>
        /// <value>.</value>
        public ObservableRangeCollection<Grouping<string, SessionTime>> SessionsGrouped { get; } = new ObservableRangeCollection<Grouping<string, SessionTime>>();

        /// <summary>
        /// Gets or sets the collection of sessions filtered per user preferences, search filter BEFORE grouping
        /// </summary>
        /// <value>.</value>
        public ObservableRangeCollection<SessionTime> SessionsFiltered { get; } = new ObservableRangeCollection<SessionTime>();

        /// <summary>
        /// Used to push and pop the conflict popups; assigned once in the constructor.
        /// </summary>
        public Xamarin.Forms.INavigation Navigation
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the load sessions command.
        /// </summary>
        /// <value>The load sessions command.</value>
        public ICommand LoadSessionsCommand { get; private set; }

        public ICommand SearchCommand { get; private set; }

        /// <summary>
        /// Each change that SetProperty reports starts a filter pass without awaiting it, so typing
        /// starts one pass per keystroke and the delay in ExecuteFilterSessionsAsync lets only the
        /// last one finish.
        /// </summary>
        public string SearchFilter
        {
            get { return _searchFilter; }
            set
            {
                if (SetProperty(ref _searchFilter, value))
                    ExecuteFilterSessionsAsync();
            }
        }

        public bool NoSessionsFound
        {
            get { return noSessionsFound; }
            set { SetProperty(ref noSessionsFound, value); }
        }

        public string NoSessionsFoundMessage
        {
            get { return noSessionsFoundMessage; }
            set { SetProperty(ref noSessionsFoundMessage, value); }
        }

        /// <summary>
        /// Created on first read and cached in the backing field, so every read returns the same
        /// command.
        /// </summary>
        public ICommand FilterSessionsCommand => filterSessionsCommand ?? (filterSessionsCommand = new Command(async () => await ExecuteFilterSessionsAsync()));

        /// <summary>
        /// For a non-empty filter it waits 250 ms and gives up if SearchFilter changed in the
        /// meantime. Typing "az" starts passes for "a" and "az"; the "a" pass sees a different
        /// filter and returns, and the "az" pass finishes and clears IsBusy. An empty filter skips
        /// the wait and rebuilds at once.
        /// </summary>
        async Task ExecuteFilterSessionsAsync()
        {
            IsBusy = true;

            NoSessionsFound = false;
            if (!string.IsNullOrEmpty(SearchFilter))
            {
                var query = SearchFilter;
                await Task.Delay(250);
                if (query != SearchFilter)
                    return;
            }

            // The search runs over DailySessions, which is never narrowed here, so clearing the
            // filter brings back the full list.
            SessionsFiltered.ReplaceRange(DailySessions.Search(SearchFilter));
            SortSessions();

            // The empty state is decided on SessionsGrouped after grouping rather than on
            // SessionsFiltered.
            if (SessionsGrouped.Count == 0)
            {
                NoSessionsFoundMessage = "No Sessions Found";
                NoSessionsFound = true;
            }
            else
            {
                NoSessionsFound = false;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Copies all of DailySessions into SessionsFiltered with no search applied and regroups;
        /// the load path calls it right after SelectDailySessions.
        /// </summary>
        public void ProcessDailySessions()
        {
            this.SessionsFiltered.ReplaceRange(DailySessions);

            SortSessions();
        }

        /// <summary>
        /// Chooses the grouping extension from _isBookMarkPage and replaces SessionsGrouped in a
        /// single range operation.
        /// </summary>
        private void SortSessions()
        {
            if (!_isBookMarkPage) SessionsGrouped.ReplaceRange(SessionsFiltered.FilterAndGroupByDate());
            else SessionsGrouped.ReplaceRange(SessionsFiltered.GroupByDate());
        }

        /// <summary>
        /// Gets or sets whether the page accepts input.
        /// </summary>
        public Boolean PageEnabled
        {
            get { return _pageEnabled; }
            set { SetProperty(ref _pageEnabled, value); }
        }

        /// <summary>
        /// Gets or sets whether a schedule action is in progress.
        /// </summary>
        public Boolean IsBusyActivity
        {
            get { return isBusyActivity; }
            set { SetProperty(ref isBusyActivity, value); }
        }

        /// <summary>
        /// Plain property with no change notification; it has to be set before loading, because
        /// SelectDailySessions, SortSessions and ExecuteLoadSessionsAsync read the backing field.
        /// </summary>
        public bool IsBookMarkPage
        {
            get { return _isBookMarkPage; }
            set { _isBookMarkPage = value; }
        }

        /// <summary>
        /// For Android sessions ONLY
        /// </summary>

        public string CurrentDay
        {
            get { return currentDay; }
            set { SetProperty(ref currentDay, value); }
        }

        /// <summary>
        /// Set in the constructor to true only on Android.
        /// </summary>
        public bool CurrentDayLabelVisible
        {
            get { return currentDaylabelVisible; }
            set { SetProperty(ref currentDaylabelVisible, value); }
        }

        bool isSelected;
        /// <summary>
        /// The setter raises a change for CurrentIcon because CurrentIcon is computed from
        /// IsSelected and has no setter of its own.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (SetProperty(ref isSelected, value))
                {
                    OnPropertyChanged(nameof(CurrentIcon));
                }
            }
        }

        string _dow;
        /// <summary>
        /// Icon file name built from _dow plus a suffix: with _dow "mon", selected gives
        /// "mon_wht.png" and unselected gives "mon_gry.png".
        /// </summary>
        public string CurrentIcon => IsSelected ? _dow + "_wht.png" : _dow + "_gry.png";

        /// <summary>
        /// Builds a new collection on every read by matching the search text against many session
        /// and time fields. Most comparisons lower-case both sides, so "keynote" matches "Keynote";
        /// DisplayedTime is compared as it stands. Fields read through ?. count as no match when
        /// null, while Title, DisplaySpeakerList, Id, Code, DisplayedTime and Location have to be
        /// non-null on every item. An empty DailySessions gives an empty collection.
        /// </summary>
        public ObservableCollection<SessionTime> SearchedSessions
        {
            get
            {
                var retCollection = new ObservableCollection<SessionTime>();

                if (DailySessions.Count != 0)
                {
                    var timeItem = DailySessions.Where(x => x.Session.Title.ToLower().Contains(searchText.ToLower()) ||
                                        x.Session.DisplaySpeakerList.ToLower().Contains(searchText.ToLower()) ||
                                        x.Session.Id.ToLower().Contains(searchText.ToLower()) ||
                                        x.Session.Code.ToLower().Contains(searchText.ToLower()) ||
                                        x.DisplayedTime.Contains(searchText) ||
                                        x.Location.ToLower().Contains(SearchText.ToLower()) ||
                                        (x.Session.TracksString?.ToLower().Contains(searchText.ToLower()) ?? false) ||
                                        (x.Session.SessionIdTitle?.ToLower().Contains(searchText.ToLower()) ?? false) ||
                                        (x.Session.ContinuousLearningFamily?.ToLower().Contains(searchText.ToLower()) ?? false) ||
                                        (x.Session.TechnicalLevel?.ToLower().Contains(searchText.ToLower()) ?? false) ||
                                        (x.Session.Audience?.ToLower().Contains(searchText.ToLower()) ?? false) ||
                                        (x.Session.InterestAreasString?.ToLower().Contains(searchText.ToLower()) ?? false)
                    ).ToList();
                    foreach (SessionTime x in timeItem)
                    {
                        retCollection.Add(x);
                    }
                }
                return retCollection;
            }
        }

        public SessionsViewModel(INavigation navigation)
        {
            Navigation = navigation;

            LoadSessionsCommand = new Command(async () => await ExecuteLoadSessionsAsync());
            // The command parameter is cast to SessionTime, so the view must bind the tapped
            // SessionTime as the parameter.
            AddRemoveSessiontoUserScheduleCommand = new Command(async (item) => await AddRemoveSessiontoUserScheduleAsync((SessionTime)item));

            CurrentDayLabelVisible = (Device.OS == TargetPlatform.Android);
            PageEnabled = true;

            // Other code can send "UnselectUserSchedule" with a UserSchedule sender and a bool to
            // set IsUserSchedule on the matching item in all three collections.
            MessagingCenter.Subscribe<Shared.Models.UserSchedule, bool>(this, "UnselectUserSchedule", (item, sel) =>
            {
                SetUserScheduleItemSelected(item, sel);
            });
        }

        /// <summary>
        /// Syncs the session store first so the reads that follow see synced data, then stores the
        /// bookmarks index and all sessions in App-wide state and returns App.Sessions.
        /// </summary>
        protected async Task<IEnumerable<Session>> GetAllSessionsAsync()
        {
            var watch = Stopwatch.StartNew();
            await Globals.StoreManagerInstance.SessionStore.SyncAsync();
            ZALVINIA.App.InterestsBookMarksIndex = await Globals.StoreManagerInstance.BookmarkStore.GetItemsAsync(true);
            ZALVINIA.App.Sessions = await Globals.StoreManagerInstance.SessionStore.GetItemsAsync();

            watch.Stop();
            var elapsedMs = watch.ElapsedMilliseconds;

            return App.Sessions;
        }

        /// <summary>
        /// Fills App.BookMarkList, which SelectDailySessions reads on every page, not only the
        /// bookmark page, to set IsBookmarked.
        /// </summary>
        public async Task<IEnumerable<Session>> GetMyInterestsAsync()
        {
            App.BookMarkList = await Globals.StoreManagerInstance.SessionStore.GetBookmarkedItemsListAsync();
            return App.BookMarkList;
        }

        /// <summary>
        /// Returns at once while IsBusy is set, so overlapping refreshes collapse into one. With no
        /// internet and offline display disallowed it only sends the offline message. Otherwise it
        /// refreshes the bookmarks (bookmark page only) and the user schedule, then rebuilds the
        /// lists from App-wide session data that must already be loaded. Errors are reported to App
        /// Center Crashes and not rethrown.
        /// </summary>
        public async Task ExecuteLoadSessionsAsync()
        {
            if (IsBusy)
                return;

            IsBusy = true;

            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet && !Globals.AllowOfflineDataDisplay)
                {
                    MessagingHelper.SendOfflineMessage();
                }
                else
                {
                    if (_isBookMarkPage == true)
                    {
                        await GetMyInterestsAsync();
                    }
                    // Passes true for a refresh, so the IsUserSchedule flags set in
                    // SelectDailySessions match the stored schedule.
                    App.UserSessions = await Globals.StoreManagerInstance.UserScheduleStore.GetItemsAsync(true);

                    SelectDailySessions();
                    ProcessDailySessions();
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
            finally
            {
                // While SessionsTabPage.LoadingSessions is set, IsBusy is left true and no scroll
                // message is sent. Otherwise the background task is not awaited, so this method
                // returns first and "ScrollMaster" goes out about 750 ms later.
                if (!SessionsTabPage.LoadingSessions)
                {
                    IsBusy = false;
                    // scroll master sessions list after all background actions complete, switch to main thread for this action
                    Task.Run(async () =>
                    {
                        Thread.Sleep(750);
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            MessagingCenter.Send(this, "ScrollMaster");
                        });
                    });
                }
            }
        }

        /// <summary>
        /// Rebuilds DailySessions and the five attribute lists from App.Sessions, or from
        /// App.BookMarkList on the bookmark page. Each session contributes each of its
        /// SessionTimes, flagged with IsUserSchedule, IsEnabled and LabelColour from
        /// App.UserSessions and App.LoggedInUser. App.BookMarkList, App.UserSessions,
        /// App.LoggedInUser and the chosen source must be loaded before the call.
        /// </summary>
        public void SelectDailySessions()
        {
            List<Session> BaseSessions = new List<Session>();
            DailySessions.Clear();
            SessionTypeList.Clear();
            SessionSuper6List.Clear();
            SessionTechlevelList.Clear();
            SessionTargetAudienceList.Clear();
            SessionValidForContinuousLearningList.Clear();
            BaseSessions.Clear();
            if (!_isBookMarkPage) BaseSessions = App.Sessions.ToList();
            else BaseSessions = App.BookMarkList.ToList();

            foreach (Session item in BaseSessions)
            {
                if (!SessionTypeList.Contains(item.Type) && !string.IsNullOrEmpty(item.Type)) SessionTypeList.Add(item.Type);
                if (!SessionSuper6List.Contains(item.SetSuper6)) SessionSuper6List.Add(item.SetSuper6);
                if (!SessionTechlevelList.Contains(item.SetTechlevel)) SessionTechlevelList.Add(item.SetTechlevel);
                if (!SessionTargetAudienceList.Contains(item.SetTargetAudience)) SessionTargetAudienceList.Add(item.SetTargetAudience);

                string continuousLearning = item.GetContinuousLearningFamily();
                if (!SessionValidForContinuousLearningList.Contains(continuousLearning))
                {
                    SessionValidForContinuousLearningList.Add(continuousLearning);
                }

                // A session is enabled when it has no PublicViewPrivateSchedule, or when every
                // logged-in user's PublicViewPrivateScheduleArr contains that value. With value 2
                // and users holding [1,2] and [2] it is enabled; if one user holds only [1] it is
                // not. An empty LoggedInUser list makes All return true.
                bool isEnabled = (item.PublicViewPrivateSchedule is null || App.LoggedInUser.All(u => Array.Exists(u.PublicViewPrivateScheduleArr, p => p == (int)item.PublicViewPrivateSchedule)));
                UserSchedule currentItemUserSchedule = null;

                // Bookmarks are matched to sessions by Code, not by Id.
                Session sessionBookmark = App.BookMarkList.FirstOrDefault(x => x.Code == item.Code);
                item.IsBookmarked = sessionBookmark != null;

                // Sessions with a null SessionTimes contribute their attribute values to the lists
                // but add nothing to DailySessions.
                if (item.SessionTimes != null)
                {
                    foreach (SessionTime sessionTimeItem in item.SessionTimes)
                    {
                        currentItemUserSchedule = App.UserSessions.FirstOrDefault(x => x.SessionTimeId == sessionTimeItem.Id);
                        sessionTimeItem.IsUserSchedule = currentItemUserSchedule != null;
                        // A time already in the schedule is enabled only when its schedule entry
                        // has a UserChoice value and the session passed the check above; a time
                        // not in the schedule takes the check result as it is.
                        sessionTimeItem.IsEnabled = sessionTimeItem.IsUserSchedule ? currentItemUserSchedule.UserChoice.HasValue && isEnabled : isEnabled;
                        SetLabelColour(sessionTimeItem);
                        DailySessions.Add(sessionTimeItem);
                    }
                }
            }

            // make sure sessions are alphabetical by type (Breakout Season before General Session)
            var orderedSessions = DailySessions.ToList()
                .OrderBy(x => x.StartDateTime)
                .ThenByDescending(x => x.EndDateTime)
                .ThenBy(x => x.Session.Type)
                .ToList();

            // clearing the Daily Sessions and then adding back each sorted Session from the Linq query executed above
            DailySessions.Clear();

            // Re-adding one by one raises a change per item. The order is start time, then the
            // longer session first for the same start, then Type.
            foreach (SessionTime session in orderedSessions)
            {
                DailySessions.Add(session);
            }
            // Sorted with the default string comparer so filter pickers show values in a stable
            // order.
            SessionTypeList.Sort();
            SessionSuper6List.Sort();
            SessionTechlevelList.Sort();
            SessionTargetAudienceList.Sort();
            SessionValidForContinuousLearningList.Sort();
        }

        /// <summary>
        /// The three branches amount to LabelColour = IsUserSchedule || IsEnabled: a time that is
        /// scheduled or enabled gets true, and a time that is neither gets false, so every case
        /// assigns a value.
        /// </summary>
        private static void SetLabelColour(SessionTime sessionTimeItem)
        {
            if (sessionTimeItem.IsUserSchedule && !sessionTimeItem.IsEnabled)
            {
                sessionTimeItem.LabelColour = true;
            }
            else if (sessionTimeItem.IsUserSchedule || sessionTimeItem.IsEnabled)
            {
                sessionTimeItem.LabelColour = true;
            }
            else if (!sessionTimeItem.IsEnabled)
            {
                sessionTimeItem.LabelColour = false;
            }
        }

        public ICommand AddRemoveSessiontoUserScheduleCommand { get; private set; }

        /// <summary>
        /// Disables the page, reloads App.UserSessions from the local cache, and scans it for the
        /// tapped time, for another time of the same session, and, when the tapped time is not
        /// booked, for the first overlapping entry. A booked time is removed after confirmation. An
        /// unbooked time is checked against the server and added only when it is neither booked out
        /// nor in conflict; otherwise the user gets a full-session alert or the conflict popup. A
        /// MobileServiceInvalidOperationException while another time of the same session is booked
        /// leads to SwapSessionTimes.
        /// </summary>
        protected async Task AddRemoveSessiontoUserScheduleAsync(SessionTime selectedItem)
        {
            bool ItemSessionAlreadyBooked = false;
            UserSchedule userSessionAlreadyBooked = null;

            try
            {
                IsBusyActivity = true;
                PageEnabled = false;
                bool ItemIsBookedOut = false;
                string selectedSessionId = selectedItem.SessionId;
                string selectedSessionTimeId = selectedItem.Id;
                string sessionTitle = selectedItem.Session.Title;
                DateTime selectedItemStartTime = selectedItem.StartDateTime;
                DateTime selectedItemEndTime = selectedItem.EndDateTime;
                UserSchedule userSessionInConflict = null;
                UserSchedule userSessionMatch = null;

                IStoreManager sm = DataStores.StoreManager.Instance;
                // forceRefresh false keeps this on the cached schedule, so the scans below run
                // against the local copy.
                App.UserSessions = await sm.UserScheduleStore.GetItemsAsync(forceRefresh: false);

                foreach (UserSchedule userItem in App.UserSessions)
                {
                    if (userItem.SessionTimeId == selectedSessionTimeId)
                    {
                        ItemInUserSchedule = true;
                        userSessionMatch = userItem;
                        break;
                    }
                }

                // There is no break here, so when several other times of the same session are
                // booked, the last one found is kept.
                foreach (UserSchedule userItem in App.UserSessions)
                {
                    if (userItem.SessionId == selectedItem.SessionId && userItem.SessionTimeId != selectedItem.Id)
                    {
                        ItemSessionAlreadyBooked = true;
                        userSessionAlreadyBooked = userItem;
                    }
                }

                if (!ItemInUserSchedule)
                {
                    using (IEnumerator<UserSchedule> enumerator = App.UserSessions.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            UserSchedule userItem = enumerator.Current;
                            // Overlap test with a one-second margin at both ends, so back-to-back
                            // sessions don't clash. Selected 10:00–11:00 against booked
                            // 11:00–12:00 gives 11:00 > 11:00:01, false, so no conflict; against
                            // 10:30–11:30 both tests hold and it conflicts.
                            if ((selectedItemStartTime.AddSeconds(1) < userItem.SessionTime.EndDateTime) &&
                                (selectedItemEndTime > userItem.SessionTime.StartDateTime.AddSeconds(1)))
                            {
                                ItemIsInConflict = true;
                                userSessionInConflict = userItem;

                                // Copies display flags onto the conflicting entry's SessionTime
                                // from its DailySessions item. When that time is not in the
                                // current list, the flags are computed from the schedule entry
                                // with the same enabled rule as SelectDailySessions.
                                // ResolveConflict reads the copied IsEnabled to decide whether the
                                // entry may be replaced.
                                SessionTime sessTimeDaily = DailySessions.FirstOrDefault(sess => sess.Id == userItem.SessionTime.Id);
                                if (sessTimeDaily == null)
                                {
                                    try
                                    {
                                        UserSchedule userSchedule = App.UserSessions.FirstOrDefault(x => x.SessionTimeId == userItem.SessionTime.Id);
                                        bool isEnabled = (userSchedule.Session.PublicViewPrivateSchedule is null || App.LoggedInUser.All(u => Array.Exists(u.PublicViewPrivateScheduleArr, p => p == (int)userSchedule.Session.PublicViewPrivateSchedule)));

                                        sessTimeDaily = userSchedule.SessionTime;
                                        sessTimeDaily.IsUserSchedule = userSchedule != null;
                                        sessTimeDaily.IsEnabled = sessTimeDaily.IsUserSchedule ? userSchedule.UserChoice.HasValue && isEnabled : isEnabled;
                                    }
                                    catch (Exception ex) { Console.WriteLine(ex.Message); }
                                }
                                // If no flags could be found, the loop stops with ItemIsInConflict
                                // set and the conflicting SessionTime flags left as loaded.
                                if (sessTimeDaily == null)
                                {
                                    break;
                                }
                                userSessionInConflict.SessionTime.IsEnabled = sessTimeDaily.IsEnabled;
                                userSessionInConflict.SessionTime.IsUserSchedule = sessTimeDaily.IsUserSchedule;
                                userSessionInConflict.SessionTime.IsBookedOut = sessTimeDaily.IsBookedOut;
                                break;
                            }
                        }
                    }

                    if (selectedItem.IsBookedOut == true)
                    {
                        ItemIsBookedOut = true;
                    }
                }

                if (ItemInUserSchedule)
                {
                    // Removal needs confirmation; cancelling leaves the schedule and the item
                    // flags as they were.
                    bool result = await UserDialogs.Instance.ConfirmAsync(new ConfirmConfig() { Message = AppResources.RemoveFromSchedule, OkText = "Ok", CancelText = "Cancel" });
                    if (result)
                    {
                        // Removal uses the entry looked up again by Id in the store rather than
                        // the cached App.UserSessions object.
                        if (userSessionMatch != null) await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(userSessionMatch.Id));
                        selectedItem.IsUserSchedule = false;

                        // clearing mem cache and refreshing XXX.Sessions to reflect route back to SessionsTabPage for screen Close event which
                        // invokes SetSessionsToMyPersonalAgenda and SetMySceduleTabPageProperties
                        App.UserSessionPropertyChanged = true;
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync();
                    }
                }
                else
                {
                    // Re-reads the time with a refresh so the booked-out decision uses the
                    // server's current state rather than the flag on the tapped item; this result
                    // replaces the earlier local check.
                    SessionTime realSessionTime = await sm.SessionTimeStore.GetItemAsync(selectedItem.Id, true);
                    if (realSessionTime.IsBookedOut)
                    {
                        ItemIsBookedOut = true;
                    }
                    else
                    {
                        ItemIsBookedOut = false;
                    }

                    // Booked out takes priority over conflict: a full time that also overlaps
                    // shows only the full alert.
                    if (!ItemIsInConflict && ItemIsBookedOut == false)
                    {
                        UserSchedule newUserScheduleItem = await AddItemToSchedule(selectedItem, sm);
                    }
                    else
                    {
                        if (ItemIsBookedOut == true)
                        {
                            // reset user schedule flag here because previous bookout works for toggle logic which sets bookout flag correctly but requires us to execute reset
                            selectedItem.IsUserSchedule = false;
                            UserDialogs.Instance.Alert(selectedItem.Session.Title + " is booked out. This session has not been added to your schedule.", "Session Full", "Ok");
                        }
                        else if (ItemIsInConflict)
                        {
                            // reset user schedule flag here because previous conflict works for toggle logic which sets conflict flag correctly but requires us to execute reset
                            selectedItem.IsUserSchedule = false;
                            // ResolveConflict returns at once if a conflict popup is already open.
                            await ResolveConflict(selectedItem, userSessionInConflict);
                        }
                    }
                }
            }
            // this catch handles the case where the insert fails platform side (a known problem might be a force quite while the insert request returns)
            //all db work is done platform side
            catch (Microsoft.WindowsAzure.MobileServices.MobileServiceInvalidOperationException ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                // When the failure came while another time of the same session was booked, that
                // entry gets current flags from DailySessions and the user is offered a swap.
                if (ItemSessionAlreadyBooked)
                {
                    SessionTime sessTimeDaily = DailySessions.FirstOrDefault(sess => sess.Id == userSessionAlreadyBooked.SessionTime.Id);
                    if (sessTimeDaily != null)
                    {
                        userSessionAlreadyBooked.SessionTime.IsEnabled = sessTimeDaily.IsEnabled;
                        userSessionAlreadyBooked.SessionTime.IsUserSchedule = sessTimeDaily.IsUserSchedule;
                        userSessionAlreadyBooked.SessionTime.IsBookedOut = sessTimeDaily.IsBookedOut;
                    }
                    await SwapSessionTimes(selectedItem, userSessionAlreadyBooked);
                }
                else
                {
                    // The response body, with surrounding quotes trimmed, is shown as the reason.
                    // Sessions whose Type starts with "Hands-on Lab session" get a fixed message
                    // instead.
                    var resultString = await ex.Response.Content.ReadAsStringAsync() ?? "There are no more spaces available in this session.";
                    if (selectedItem.Session != null && selectedItem.Session.Type != null && selectedItem.Session.Type.StartsWith("Hands-on Lab session"))
                        UserDialogs.Instance.Alert("Session is full. Please refer to open labs program during which most of the labs will be repeated", "Error", "Ok");
                    else
                        UserDialogs.Instance.Alert(resultString.Trim('\"') + ", there is no waiting list available", "Error", "Ok");
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                UserDialogs.Instance.Alert(ex.Message, "Error", "ok");
                UserDialogs.Instance.Toast("string");
            }
            finally
            {
                // Runs on every exit path, including exceptions and the conflict handlers' early
                // returns, so the page never stays disabled.
                ItemInUserSchedule = false;
                ItemIsInConflict = false;
                IsBusyActivity = false;
                PageEnabled = true;
            }
        }

        /// <summary>
        /// Replaces the booked time of a session with another time of the same session after the
        /// user confirms in a popup. A conflicting entry that is not enabled only gets a warning.
        /// After confirmation and a server check that the new time is not booked out, the old entry
        /// is removed first and the new one inserted; if the insert returns null or throws, the old
        /// time is inserted again. Errors outside the inner block are written to the console.
        /// </summary>
        public async Task SwapSessionTimes(SessionTime currentSession, UserSchedule conflictSession)
        {
            if (!swappingTimes) swappingTimes = true;
            else return;

            try
            {
                if (!conflictSession.SessionTime.IsEnabled)
                {
                    UserDialogs.Instance.Alert("There is a conflicting session <" + conflictSession.Session.Title + "> which cannot be removed from your schedule.", "Warning", "Ok");
                    return;
                }

                SessionConflictView inputView = new SessionConflictView("Session Conflict",
                  "You have already chosen to attend this session at another time. You cannot attend the same session twice during this event." +
                  "\n\nDo you want to replace with <" + currentSession.Session.Title + "> <" + currentSession.StartDateTime.ToString() + "> now? This will remove <" + conflictSession.Session.Title + "> from your Personal Agenda",
                  "Replace", "Cancel");

                // The popup's PageClosedTask completes with true from Replace and false from
                // Cancel; TrySetResult ignores any second tap.
                InputAlertDialogBase<bool> popup = new InputAlertDialogBase<bool>(inputView, 255);
                inputView.ConfirmButtonEventHandler += (s, obj) => popup.PageClosedTaskCompletionSource.TrySetResult(true);
                inputView.CancelButtonEventHandler += (s, obj) => popup.PageClosedTaskCompletionSource.TrySetResult(false);
                await Navigation.PushPopupAsync(popup);

                bool confirm = await popup.PageClosedTask;
                // The popup is dismissed here once a result arrives, whichever button was pressed.
                await Navigation.PopPopupAsync();

                if (confirm)
                {
                    IStoreManager sm = DataStores.StoreManager.Instance;
                    SessionTime realSessionTime = await sm.SessionTimeStore.GetItemAsync(currentSession.Id, true);
                    // If the new time is booked out, nothing is removed or added and no message is
                    // shown.
                    if (realSessionTime.IsBookedOut == false)
                    {
                        // The old entry is removed before the insert, and all three collections
                        // are updated so the list shows it as unselected.
                        if (conflictSession != null)
                        {
                            await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(conflictSession.Id));
                            conflictSession.SessionTime.IsUserSchedule = false;
                            SetUserScheduleItemSelected(conflictSession, false);
                        }

                        UserSchedule newUserScheduleItem = null;
                        try
                        {
                            // A null result means the store reported failure and AddItemToSchedule
                            // has already alerted the user, so the old time is put back.
                            newUserScheduleItem = await AddItemToSchedule(currentSession, sm);
                            if (newUserScheduleItem != null)
                            {
                                currentSession.IsUserSchedule = true;
                            }
                            else if (conflictSession != null && await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                SetUserScheduleItemSelected(conflictSession, true);
                            }
                        }
                        // this catch handles the case where the insert fails platform side (a know problem might be a force quite while the insert request returns)
                        //all db work is done platform side
                        catch (Microsoft.WindowsAzure.MobileServices.MobileServiceInvalidOperationException ex)
                        {
                            // When the body is empty, the exception message is shown instead; lab
                            // sessions get the fixed message.
                            var resultString = await ex.Response.Content.ReadAsStringAsync() ?? "There are no more spaces available in this session.";
                            if (currentSession.Session != null && currentSession.Session.Type != null && currentSession.Session.Type.StartsWith("Hands-on Lab session"))
                            {
                                UserDialogs.Instance.Alert("Session is full. Please refer to open labs program during which most of the labs will be repeated", "Error", "Ok");
                            }
                            else if (string.IsNullOrEmpty(resultString))
                            {
                                resultString = ex.Message;
                                UserDialogs.Instance.Alert(resultString.Trim('\"') + " There is no waiting list available", "Error", "Ok");
                            }
                            else
                            {
                                UserDialogs.Instance.Alert(resultString.Trim('\"') + " There is no waiting list available", "Error", "Ok");
                            }
                            // After the message, the old time is inserted again and, when that
                            // succeeds, shown as selected in all collections.
                            newUserScheduleItem = await AddItemToSchedule(conflictSession.SessionTime, sm);
                            if (newUserScheduleItem != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                SetUserScheduleItemSelected(conflictSession, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            UserDialogs.Instance.Alert(ex.Message, "Error", "ok");
                            if (newUserScheduleItem == null && conflictSession != null && await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                SetUserScheduleItemSelected(conflictSession, true);
                            }
                        }
                        // Marks the schedule as changed and reloads it from the store whatever the
                        // outcome of the swap.
                        App.UserSessionPropertyChanged = true;
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                swappingTimes = false;
            }
        }

        /// <summary>
        /// Follows the same flow as SwapSessionTimes for a time that overlaps a different session
        /// already in the schedule. The popup text differs, and on a service error it always shows
        /// the response body, with no fallback to the exception message.
        /// </summary>
        public async Task ResolveConflict(SessionTime currentSession, UserSchedule conflictSession)
        {
            if (!resolvingConflict) resolvingConflict = true;
            else return;

            try
            {
                // Only entries flagged as enabled may be replaced; the caller copies the flag onto
                // the conflicting entry's SessionTime before calling.
                if (!conflictSession.SessionTime.IsEnabled)
                {
                    UserDialogs.Instance.Alert("There is a conflicting session <" + conflictSession.Session.Title + "> which cannot be removed from your schedule.", "Warning", "Ok");
                    return;
                }

                SessionConflictView inputView = new SessionConflictView("Session Conflict",
                "You cannot add two sessions for the same time period. You are currently scheduled to attend <" + conflictSession.Session.Title + "> at this time" +
                "\n\nDo you want to replace with <" + currentSession.Session.Title + "> now? This will remove <" + conflictSession.Session.Title + "> from your Personal Agenda",
                "Replace", "Cancel");

                InputAlertDialogBase<bool> popup = new InputAlertDialogBase<bool>(inputView, 255);
                inputView.ConfirmButtonEventHandler += (s, obj) => popup.PageClosedTaskCompletionSource.TrySetResult(true);
                inputView.CancelButtonEventHandler += (s, obj) => popup.PageClosedTaskCompletionSource.TrySetResult(false);
                await Navigation.PushPopupAsync(popup);

                bool confirm = await popup.PageClosedTask;
                await Navigation.PopPopupAsync();

                // Cancel ends the method here, leaving both entries as they were.
                if (confirm)
                {
                    IStoreManager sm = DataStores.StoreManager.Instance;
                    SessionTime realSessionTime = await sm.SessionTimeStore.GetItemAsync(currentSession.Id, true);
                    // A booked-out new time leaves the schedule untouched and shows no message.
                    if (realSessionTime.IsBookedOut == false)
                    {
                        if (conflictSession != null)
                        {
                            await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(conflictSession.Id));
                            conflictSession.SessionTime.IsUserSchedule = false;
                            SetUserScheduleItemSelected(conflictSession, false);
                        }

                        UserSchedule newUserScheduleItem = null;
                        try
                        {
                            // On a null result the store has reported failure, so the conflicting
                            // session removed above is added back.
                            newUserScheduleItem = await AddItemToSchedule(currentSession, sm);
                            if (newUserScheduleItem != null)
                            {
                                currentSession.IsUserSchedule = true;
                            }
                            else if (conflictSession != null && await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                SetUserScheduleItemSelected(conflictSession, true);
                            }
                        }
                        // this catch handles the case where the insert fails platform side (a know problem might be a force quite while the insert request returns)
                        //all db work is done platform side
                        catch (Microsoft.WindowsAzure.MobileServices.MobileServiceInvalidOperationException ex)
                        {
                            var resultString = await ex.Response.Content.ReadAsStringAsync() ?? "There are no more spaces available in this session.";
                            if (currentSession.Session != null && currentSession.Session.Type != null && currentSession.Session.Type.StartsWith("Hands-on Lab session"))
                                UserDialogs.Instance.Alert("Session is full. Please refer to open labs program during which most of the labs will be repeated", "Error", "Ok");
                            else
                                UserDialogs.Instance.Alert(resultString.Trim('\"') + " There is no waiting list available", "Error", "Ok");

                            // After the error alert, the removed conflicting session is inserted
                            // again and marked selected if that works.
                            newUserScheduleItem = await AddItemToSchedule(conflictSession.SessionTime, sm);
                            if (newUserScheduleItem != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                SetUserScheduleItemSelected(conflictSession, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            UserDialogs.Instance.Alert(ex.Message, "Error", "ok");
                            if (newUserScheduleItem == null && conflictSession != null && await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                SetUserScheduleItemSelected(conflictSession, true);
                            }
                        }
                        // Marks the schedule as changed and reloads it after either outcome so
                        // other pages pick up the new state.
                        App.UserSessionPropertyChanged = true;
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                resolvingConflict = false;
            }
        }

        /// <summary>
        /// Sets IsUserSchedule on the item with the entry's SessionTime Id in SessionsGrouped,
        /// SessionsFiltered and DailySessions, skipping any collection that lacks it. In
        /// SessionsGrouped it only searches the group whose key equals the start day's DayOfWeek
        /// name, ignoring case, so a Tuesday start looks in the group keyed "Tuesday" or "tuesday".
        /// </summary>
        private void SetUserScheduleItemSelected(UserSchedule conflictSession, bool selected)
        {
            SessionTime sessionTimeItem = null;
            if (SessionsGrouped != null)
            {
                Grouping<string, SessionTime> dailyItem = SessionsGrouped.FirstOrDefault(sessGroup => string.Equals(sessGroup.Key, conflictSession.SessionTime.StartDateTime.DayOfWeek.ToString(), StringComparison.OrdinalIgnoreCase));
                if (dailyItem != null)
                {
                    sessionTimeItem = dailyItem.FirstOrDefault(sess => sess.Id == conflictSession.SessionTime.Id);
                }
            }
            if (sessionTimeItem != null)
            {
                sessionTimeItem.IsUserSchedule = selected;
            }

            SessionTime sessionTimeItemFilter = SessionsFiltered.FirstOrDefault(sess => sess.Id == conflictSession.SessionTime.Id);
            if (sessionTimeItemFilter != null)
            {
                sessionTimeItemFilter.IsUserSchedule = selected;
            }

            SessionTime sessionTimeItemDaily = DailySessions.FirstOrDefault(sess => sess.Id == conflictSession.SessionTime.Id);
            if (sessionTimeItemDaily != null)
            {
                sessionTimeItemDaily.IsUserSchedule = selected;
            }
        }

        /// <summary>
        /// Inserts a new schedule entry for the time and returns it, or shows an alert and returns
        /// null when the store reports failure; the time's IsUserSchedule follows the outcome.
        /// Exceptions from InsertAsync reach the caller, which is how the conflict handlers catch
        /// service rejections. On success App.UserSessions is reloaded.
        /// </summary>
        private async Task<UserSchedule> AddItemToSchedule(SessionTime selectedTimeItem, IStoreManager sm)
        {
            UserSchedule newUserScheduleItem = new UserSchedule { SessionId = selectedTimeItem.SessionId, SessionTimeId = selectedTimeItem.Id };
            bool confirmInsert = await sm.UserScheduleStore.InsertAsync(newUserScheduleItem);
            if (!confirmInsert)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.UserScheduleInsertError, AppResources.Error, AppResources.Ok);
                selectedTimeItem.IsUserSchedule = false;
                return null;
            }

            selectedTimeItem.IsUserSchedule = true;

            // clearing mem cache and refreshing XXX.Sessions to reflect route back to SessionsTabPage for screen Close event which
            // invokes SetSessionsToMyPersonalAgenda and SetMySceduleTabPageProperties
            App.UserSessionPropertyChanged = true;
            App.UserSessions = await sm.UserScheduleStore.GetItemsAsync();

            return newUserScheduleItem;
        }

        /// <summary>
        /// Passes through to the store manager's real-time client; StopRealTimeClientAsync is its
        /// counterpart.
        /// </summary>
        public async Task StartRealTimeClientAsync()
        {
            await Globals.StoreManagerInstance.StartRealTimeClientAsync();
        }

        public async Task StopRealTimeClientAsync()
        {
            await Globals.StoreManagerInstance.StopRealTimeClientAsync();
        }
    }
}
