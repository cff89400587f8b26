/*
 * Builds a schedule page in code: a search bar, a "NOW" day label, a grouped session list and a
 * busy indicator, all bound by property name. The lazily built SessionsGrouped property asks
 * DataStore for sessions and groups them by weekday. It filters in one of three ways: poster mode,
 * island-presentation mode, or by day with "Upcoming" state marking. Setting SearchFilter clears
 * the cached groups, and setting CurrentDay patches them, and both raise change notifications so
 * the list reads the groups again. Each time the page appears it checks the app version and may
 * download a newer schedule, which also clears the cache. Taps open a session page, a reminder
 * popup or event alerts.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using ZALVINIA.CustomRenderers;
using ZALVINIA.Data;
using ZALVINIA.DataProvider;
using ZALVINIA.DependencyServices;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using ZALVINIA.Services;
using ZALVINIA.Views.Navigation.Templates;
using UXDivers.Artina.Shared;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionListPage : ContentPage, ICleanupPage
    {
        /// <summary>
        /// Created in InitializeComponent; OnAppearing later replaces the label text and the list's
        /// item template.
        /// </summary>
        Label CurrentDayLabel;
        ListView SessionList;
        Label LoadingLabel;

        /// <summary>
        /// Builds the visual tree by hand. Binding paths such as SearchFilter, SessionsGrouped,
        /// CurrentDay and CurrentDayLabelVisible resolve against the BindingContext and match
        /// properties of this page. Some resource keys differ from their converter class names, for
        /// example NullToBoolInvertConverter maps to NegateBooleanConverter, so templates must look
        /// them up by key. The group header shows StartDateTime.DayOfWeek of each group object.
        /// Element-recycling cells are reused between rows.
        /// </summary>
        void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "NullToBoolInvertConverter", new NegateBooleanConverter() },
                { "NullToBoolConverter", new IsNullConverter() },
                { "IsNotNullConverter", new IsNotNullConverter() },
                { "IsStringEmptyConverter", new IsStringEmptyConverter() },
                { "IsNotStringEmptyConverter", new IsNotStringEmptyConverter() },
                { "SessionEnabledColourConverter", new SessionEnabledColourConverter() },
                { "SetOpacityIfEnabledColourConverter", new SetOpacityIfEnabledColourConverter() }
            };

            var rootLayout = new StackLayout
            {
                Padding = new Thickness(0)
            };

            var searchLayout = new StackLayout
            {
                Padding = new Thickness(20, 10)
            };
            searchLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "AccentColor");

            var searchBar = new CustomSearchBar
            {
                Placeholder = "Search by track, interests or target"
            };
            searchBar.SetBinding(SearchBar.TextProperty, "SearchFilter");
            searchBar.SetDynamicResource(SearchBar.CancelButtonColorProperty, "InverseTextColor");
            searchBar.SetDynamicResource(SearchBar.PlaceholderColorProperty, "BaseTextColor");
            searchBar.SetDynamicResource(SearchBar.TextColorProperty, "BaseTextColor");
            searchLayout.Children.Add(searchBar);
            rootLayout.Children.Add(searchLayout);

            CurrentDayLabel = new Label();
            CurrentDayLabel.SetBinding(Label.TextProperty, "CurrentDay");
            CurrentDayLabel.SetDynamicResource(Label.TextColorProperty, "InverseTextColor");
            CurrentDayLabel.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
            CurrentDayLabel.SetBinding(VisualElement.IsVisibleProperty, "CurrentDayLabelVisible");
            CurrentDayLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "SplashBackgroundColor");
            CurrentDayLabel.Margin = new Thickness(15, 5);
            CurrentDayLabel.Style = (Style)Application.Current.Resources["BoldLabel"];
            rootLayout.Children.Add(CurrentDayLabel);

            SessionList = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0, 5),
                HasUnevenRows = true
            };
            SessionList.SetDynamicResource(ListView.RefreshControlColorProperty, "SecondaryAccentColor");
            SessionList.SetBinding(ListView.ItemsSourceProperty, "SessionsGrouped");
            SessionList.SetBinding(ListView.IsRefreshingProperty, "IsBusy");
            SessionList.SetBinding(VisualElement.IsEnabledProperty, "PageEnabled");
            SessionList.GroupDisplayBinding = new Binding("StartDateTime.DayOfWeek");
            SessionList.IsGroupingEnabled = true;
            SessionList.ItemTapped += OnItemTapped;
            SessionList.SeparatorVisibility = SeparatorVisibility.Default;
            SessionList.SetDynamicResource(ListView.SeparatorColorProperty, "SeparatorGreyColor");
            SessionList.Footer = "";
            SessionList.GroupHeaderTemplate = new DataTemplate(LoadGroupHeaderTemplate);
            SessionList.ItemTemplate = new DataTemplate(LoadItemTemplate);
            rootLayout.Children.Add(SessionList);

            var busyLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };
            busyLayout.SetBinding(VisualElement.IsVisibleProperty, "IsBusyActivity");

            var activityIndicator = new ActivityIndicator();
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusyActivity");
            busyLayout.Children.Add(activityIndicator);

            LoadingLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center
            };
            busyLayout.Children.Add(LoadingLabel);
            rootLayout.Children.Add(busyLayout);

            Content = rootLayout;
        }

        /// <summary>
        /// Raw search text; null or whitespace means no text filter.
        /// </summary>
        string searchFilter;

        /// <summary>
        /// Changing the text drops every cache, even when the value is unchanged. Assigning null to
        /// SessionsGrouped raises its notification, so the ListView reads the getter again and the
        /// groups are rebuilt with the new filter.
        /// </summary>
        public string SearchFilter
        {
            get
            {
                return searchFilter;
            }
            set
            {
                searchFilter = value;

                SessionsFiltered = null;
                SessionsGrouped = null;
                SeminarsWithFilter = null;
                NotifyPropertyChanged(nameof(SearchFilter));
            }
        }

        /// <summary>
        /// Flat result of the last day or poster rebuild, and null after a reset. It also stays
        /// null after an island rebuild. LoadingLabelVisible reads it to tell whether a rebuild has
        /// happened.
        /// </summary>
        List<Session> SessionsFiltered;

        WrappedObservableCollection<SessionsGroupingData> sessionsGrouped;
        public WrappedObservableCollection<SessionsGroupingData> SessionsGrouped
        {
            get
            {
                // Built lazily on first read and cached; assigning null to the property (search
                // change, newer schedule) forces a rebuild on the next read. Poster mode groups
                // the matching sessions by day like the normal mode.
                if (sessionsGrouped == null)
                {
                    // Reset first so the island branch, which never assigns it, leaves it null.
                    SessionsFiltered = null;

                    if (IsPoster)
                    {
                        // Poster mode ignores CurrentDay and ParentId. It keeps a session when
                        // there is no search text or when one of its fields matches under the
                        // case-insensitive Contains overload.
                        SessionsFiltered = DataStore.QuerySessions(session => string.IsNullOrWhiteSpace(SearchFilter)
                            || session.Interests.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                            || session.Target.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                            || session.Track.Name.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                            || session.Title.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase));

                        // Grouping by DayOfWeek alone merges dates that fall on the same weekday,
                        // so two Mondays a week apart form one group. Groups keep the order in
                        // which their first session appears in the query result.
                        sessionsGrouped = new WrappedObservableCollection<SessionsGroupingData>(SessionsFiltered.GroupBy(s => s.StartDateTime.DayOfWeek).Select(g => new SessionsGroupingData(g)));
                    }
                    else if (IsIsland)
                    {
                        // Selects island presentations whose customized fields or co-presenters
                        // match. The null checks are needed because those fields can be null. The
                        // projection keeps only the session id each presentation belongs to.
                        var sessionIds = DataStore.QueryPresentations(p => DataStore.IsIslandPresentation(p.Session)
                            && (string.IsNullOrWhiteSpace(SearchFilter)
                                || p.Customized_Interests != null && p.Customized_Interests.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                || p.Customized_Target != null && p.Customized_Target.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                || p.Customized_Title?.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase) == true
                                || p.CoPresenters?.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase) == true)).Select(p => p.Session);

                        // Loads the sessions whose Id is among those ids; a session hit by several
                        // presentations still appears once.
                        var sessionDays = DataStore.QuerySessions(s => sessionIds.Contains(s.Id)).GroupBy(s => s.StartDateTime.DayOfWeek);

                        sessionsGrouped = new WrappedObservableCollection<SessionsGroupingData>(sessionDays.Select(g => new SessionsGroupingData(g)));
                    }
                    else
                    {
                        // Track of the first room that still has a session left; it stays null
                        // when that room has none.
                        string currentTrackId = null;

                        // With CurrentDay set, only top-level sessions on that date pass, because
                        // && binds tighter than ||. Without a day, every session passes, children
                        // included. Besides its own fields, a session also matches when one of its
                        // island presentations matches the search.
                        SessionsFiltered = DataStore.QuerySessions(session => 
                            (CurrentDay == null || session.StartDateTime.Date == CurrentDay && session.ParentId == null) && (string.IsNullOrWhiteSpace(SearchFilter) 
                                || session.Interests.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                || session.Target.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                || session.Track.Name.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                || session.Title.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                || session.Presentations?.Any(p => DataStore.IsIslandPresentation(p.Session)
                                    && (p.Customized_Interests != null && p.Customized_Interests.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                                        || (p.Customized_Target != null && p.Customized_Target.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase))
                                        || p.CoPresenters?.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase) == true)) == true));

                        sessionsGrouped = new WrappedObservableCollection<SessionsGroupingData>(SessionsFiltered.GroupBy(s => s.StartDateTime.DayOfWeek).Select(g => new SessionsGroupingData(g)));

                        if (CurrentDay != null && sessionsGrouped.Count > 0)
                        {
                            // With a current day set, the filter keeps only that day's top-level
                            // sessions, so group 0 is today. If no session matches, this is
                            // skipped.
                            var rooms = sessionsGrouped[0].GroupBy(s => s.TrackId).ToList();

                            // Rooms are TrackId groups of today's sessions, in first-appearance
                            // order.
                            foreach (var room in rooms)
                            {
                                // Only the first room gets the "next session" treatment.
                                if (room == rooms.First())
                                {
                                    // Picks the first session in query order whose end (start plus
                                    // DurationMins) is not before App.UTCNow. For example, at 9:45
                                    // a 9:00 session of 60 minutes ends at 10:00 and is chosen.
                                    var nextSession = room.FirstOrDefault(s => s.StartDateTime.AddMinutes(s.DurationMins) >= App.UTCNow);
                                    if (nextSession == null)
                                    {
                                        continue;
                                    }
                                    currentTrackId = nextSession.TrackId;
                                    var startTime = nextSession.StartDateTime;

                                    // The replacement found inside the loop always starts after
                                    // startTime, so the condition fails after one pass and only
                                    // the chosen session is marked.
                                    while (nextSession != null && nextSession.StartDateTime == startTime)
                                    {
                                        nextSession.SessionState = SessionState.Upcoming;
                                        nextSession = room.FirstOrDefault(s => nextSession.StartDateTime < s.StartDateTime && nextSession.EndDateTime <= s.StartDateTime);
                                    }
                                }
                                else
                                {
                                    // Other rooms look past a later threshold: now plus
                                    // SessionBufferServerTime plus ExtendChatOrQuestionMinutes.
                                    // With 5 and 10 at 9:45 the threshold is 10:00, so a 9:00
                                    // session of 60 minutes still qualifies.
                                    var inactiveSession = room.FirstOrDefault(s => s.StartDateTime.AddMinutes(s.DurationMins) >= App.UTCNow.AddMinutes(SettingsService.SessionBufferServerTime + SettingsService.ExtendChatOrQuestionMinutes));
                                    if (inactiveSession != null)
                                    {
                                        inactiveSession.SessionState = SessionState.Upcoming;
                                    }
                                    else
                                    {
                                        // No session reaches the threshold, so the room's last
                                        // session in query order is marked; the room is never
                                        // empty because it comes from GroupBy.
                                        room.Last().SessionState = SessionState.Upcoming;
                                    }
                                }
                            }

                            // Marks every session of today outside currentTrackId as Upcoming.
                            // When currentTrackId is null, that covers every session with a
                            // non-null TrackId.
                            foreach (var session in sessionsGrouped[0])
                            {
                                if (session.TrackId != currentTrackId)
                                {
                                    session.SessionState = SessionState.Upcoming;
                                }
                            }
                        }
                    }

                }

                return sessionsGrouped;
            }
            set
            {
                // Assign null to invalidate; the notification makes bound views call the getter,
                // which rebuilds.
                sessionsGrouped = value;
                NotifyPropertyChanged(nameof(SessionsGrouped));
            }
        }

        public DateTime? CurrentDay
        {
            // Returns the stored day.
            get => currentDay;
            set
            {
                // Store the day before touching SessionsGrouped: reading it may trigger a full
                // rebuild that already uses the new day. Group 0 is then replaced again by
                // GetCurrentSessions.
                currentDay = value;
                if (SessionsGrouped != null)
                {
                    // Replaces only the first group in place, so the other groups and the bound
                    // ListView collection are kept. Nothing is inserted when no session matches.
                    if (SessionsGrouped.Count > 0)
                        SessionsGrouped.RemoveAt(0);
                    var currentSessions = GetCurrentSessions();
                    if (currentSessions != null)
                        SessionsGrouped.Insert(0, currentSessions);
                }
                NotifyPropertyChanged();
                // LoadingLabelVisible depends on CurrentDay, so the busy flag is recomputed on
                // every change.
                UpdateIsBusyActivity();
            }
        }

        /// <summary>
        /// Static handle to the page that appeared most recently; OnDisappearing does not clear it.
        /// </summary>
        public static SessionListPage Current { get; private set; }

        /// <summary>
        /// When non-null, taps index this flat list by item index and ignore the group;
        /// SearchFilter resets it to null.
        /// </summary>
        List<Session> SeminarsWithFilter;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Current = this;
            // The day is formatted as abbreviated weekday, abbreviated month, two-digit day and
            // four-digit year; without a day the label reads just NOW.
            CurrentDayLabel.Text = CurrentDay != null ? $"NOW: {CurrentDay:ddd, MMM dd, yyyy}" : "NOW";

            // Not awaited, so OnAppearing finishes before the schedule check returns; any later
            // schedule change refreshes the list through property notifications.
            CheckAppState();

            // Scroll targets are cleared on appearing and on disappearing. Values stored by
            // NavigateToSessionPage therefore last only until this page's OnDisappearing runs.
            CommonCoreElements.ItemToScrollTo = null;
            CommonCoreElements.ListViewGroupScrolledTo = null;

            if (Device.RuntimePlatform == Device.iOS && Device.Idiom == TargetIdiom.Phone)
            {
                // On iOS phones the item template set in InitializeComponent is replaced on every
                // appearance.
                SessionList.ItemTemplate = new SessionListTemplate();
            }

            // Points the filter service at the cached schedule; CheckAppState may repoint it if a
            // newer schedule arrives.
            ScheduleFilterService.CurrentDataPath = MeetingData.GetFilePath(App.MeetingData.Schedule);
            // Uses the device's local date (DateTime.Today), not App.UTCNow.
            SessionList.ScrollTo(key => key.Date == DateTime.Today);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CommonCoreElements.ItemToScrollTo = null;
            CommonCoreElements.ListViewGroupScrolledTo = null;
            CommonCoreElements.ClipColumnSet = false;

            // Runs on every disappearance, including when a SessionPage is pushed on top. The
            // media disconnect task is discarded rather than awaited.
            DependencyService.Get<ICoCreateChatClient>().DestroyChatClient();
            _ = DependencyService.Get<IMediaClient>().Disconnect();
        }

        async void CheckAppState()
        {
            // Both strings have to parse as System.Version, otherwise the constructor throws
            // inside an async void method. The schedule is only fetched when the major versions
            // match and the app's minor version is the same or higher than the server's; anything
            // else shows an update alert.
            var version = new Version(App.MeetingData.Settings.AppVersion);
            var currentVersion = new Version(VersionTracking.CurrentVersion);

            // For example, a server version of 2.3 with app version 2.5 fetches the schedule; app
            // 2.1 or 3.0 gets the update alert.
            if (version.Major == currentVersion.Major && currentVersion.Minor >= version.Minor)
            {
                // Sends the current tag; null is treated as a failed request.
                var result = await WebService.Instance.GetSchedule(App.MeetingData.Schedule.ScheduleTag);

                if (result == null)
                {
                    await ShowAlert(AppResources.ConnectionTimedOut, AppResources.Error, AppResources.OK);
                }
                else if (result.ScheduleTag != App.MeetingData.Schedule.ScheduleTag)
                {
                    App.MeetingData.Schedule = result;
                    DataStore.SaveFile(Meeting.ScheduleFile, JsonConvert.SerializeObject(result));

                    // The locally cached meeting data is updated in memory and on disk only when
                    // it exists.
                    var (data, _) = MeetingData.Get(DataLocation.Local);

                    if (data != null)
                    {
                        data.Schedule = result;

                        MeetingData.SetCache(data);
                        MeetingData.SaveFile(MeetingData.GetFilePath(DataLocation.Local), data);
                    }

                    // A failed download still writes a file, because an empty Conversations object
                    // replaces the null.
                    App.MeetingData.Conversations = await WebService.Instance.GetConversations();

                    if (App.MeetingData.Conversations == null)
                    {
                        await ShowAlert(AppResources.ConnectionTimedOut, AppResources.Error, AppResources.OK);
                        App.MeetingData.Conversations = new Conversations();
                    }

                    DataStore.SaveFile(Meeting.ConversationsFile, JsonConvert.SerializeObject(App.MeetingData.Conversations));

                    ScheduleFilterService.CurrentDataPath = MeetingData.GetFilePath(result);
                    // Clearing the groups rebuilds the list from the new schedule. The CurrentDay
                    // notification refreshes bindings on the day without running its setter.
                    SessionsGrouped = null;
                    NotifyPropertyChanged(nameof(CurrentDay));
                }
            }
            else
            {
                await ShowAlert(AppResources.AppUpdateRequired, AppResources.Error, AppResources.OK);
            }
        }

        /// <summary>
        /// Returning true consumes the hardware back button, so it never pops this page.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;

        /// <summary>
        /// Applies the same day and search predicate as the default branch of SessionsGrouped, but
        /// sets no session state and ignores poster and island modes. CurrentDay uses it to rebuild
        /// group 0.
        /// </summary>
        SessionsGroupingData GetCurrentSessions()
        {
            var sessions = DataStore.QuerySessions(session =>
                (CurrentDay == null || session.StartDateTime.Date == CurrentDay && session.ParentId == null) && (string.IsNullOrWhiteSpace(SearchFilter)
                    || session.Interests.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                    || session.Target.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                    || session.Track.Name.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                    || session.Title.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                    || session.Presentations?.Any(p => DataStore.IsIslandPresentation(p.Session)
                        && (p.Customized_Interests != null && p.Customized_Interests.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                            || p.Customized_Target != null && p.Customized_Target.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase)
                            || p.CoPresenters?.Contains(SearchFilter, StringComparer.InvariantCultureIgnoreCase) == true)) == true));

            // Uses the first day group of the filtered result, or null when nothing matches.
            var firstGroup = sessions.GroupBy(s => s.StartDateTime.DayOfWeek).FirstOrDefault();
            return firstGroup == null ? null : new SessionsGroupingData(firstGroup);
        }

        /// <summary>
        /// Reads as (Upcoming and pre-recorded flag) or (live now and reminder time elapsed);
        /// timeToEnd from IsLiveHappening feeds the second check.
        /// </summary>
        bool UpcomingSelection(Session session) => session.SessionState == SessionState.Upcoming
            && CommonCoreElements.PreRecordedSessionAndInterestedEventSelected
                                    || (session.IsLiveHappening(out int timeToEnd) && CommonCoreElements.LiveSessionEventAndReminderTimeElapsed(timeToEnd));

        async void NavigateToSessionPage(Session session)
        {
            // Disabled sessions only show a popup and never navigate.
            if (session.IsDisabled())
            {
                var popupLayout = new PopupLayout
                {
                    Title = AppResources.SessionAlreadyStarted
                };

                await DependencyService.Get<IPopupService>().PushAsync(popupLayout);
            }
            else
            {
                // Stores the current group's position, which is -1 if that group is not in the
                // collection, plus the tapped session, as scroll targets.
                CommonCoreElements.ListViewGroupScrolledTo = SessionsGrouped.IndexOf(GetCurrentSessionGroup());
                CommonCoreElements.ItemToScrollTo = session;

                // Island sessions always open under the "Interactive Discussions" track group;
                // others use the display parent of their track.
                var trackGroup = session.IsIslandSession()
                    ? DataStore.Tracks.GetGroup("Interactive Discussions")
                    : DataStore.Tracks.GetGroup(DataStore.GetDisplayTrackParent(session.TrackId));

                await Navigation.PushAsync(new SessionPage(session, trackGroup, DataStore.Participants.GetByUUIDList(session.ParticipantIds)));
            }
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The grouped path casts the templated group, so every group must be a
            // SessionsGroupingData.
            var item = SeminarsWithFilter != null
                ? SeminarsWithFilter[e.ItemIndex]
                : ((SessionsGroupingData)SessionList.TemplatedItems.GetGroup(e.GroupIndex))[e.ItemIndex];

            // Clears the row highlight so later taps on the same row still look fresh.
            SessionList.SelectedItem = null;

            // Taps are ignored while App.IsSessionPage is true.
            if (App.IsSessionPage)
                return;

            // Before a test event starts, each tap flips between schedule-only and production data
            // and asks for a restart. The tap is still handled afterwards.
            if (App.UseTestEvent && !App.TestEventStarted)
            {
                SettingsService.OnlyShowScheduleTimes = !SettingsService.OnlyShowScheduleTimes;
                SettingsService.DefaultSessionName = App.MeetingData.Schedule.RootURI;

                await DisplayAlert(null, $"The app should now use {(SettingsService.OnlyShowScheduleTimes ? "Schedule-Only" : "Production")} data. Please restart.", AppResources.OK);
            }

            if (item is Session session)
            {
                // Upcoming pre-recorded sessions without the interest flag, and upcoming live
                // sessions whose reminder time has not elapsed, get the reminder popup instead of
                // navigation.
                if (session.IsPreRecorded() && session.SessionState == SessionState.Upcoming && !CommonCoreElements.PreRecordedSessionAndInterestedEventSelected
                    || session.IsLiveHappening(out int timeToLeave) && session.SessionState == SessionState.Upcoming && !CommonCoreElements.LiveSessionEventAndReminderTimeElapsed(timeToLeave))
                {
                    var popupLayout = new PopupLayout
                    {
                        Title = AppResources.SessionReminderInfo,
                        Message = AppResources.ManageReminderInSettings,
                        Button1Text = AppResources.SessionReminderInMySettings,
                        Button1Command = new Command(() =>
                        {
                            DependencyService.Get<IPopupService>().PopAsync();
                            // The popup pop is not awaited; the settings page push is queued on
                            // the main thread.
                            Device.BeginInvokeOnMainThread(() => Navigation.PushAsync(new SettingsPage(Navigation)));
                        }),
                        Button2Text = AppResources.OK,
                        Button2Command = new Command(async () => await DependencyService.Get<IPopupService>().PopAsync())
                    };

                    await DependencyService.Get<IPopupService>().PushAsync(popupLayout);
                }
                else
                {
                    NavigateToSessionPage(session);
                }
            }
            else if (item is Event eventItem)
            {
                // Gives "--" for an unset start. A start on another UTC date shows weekday, UTC
                // time and converted time; a start today shows the converted time only.
                string startTimeFormatted = eventItem.StartDateTime != default(DateTime) ? eventItem.StartDateTime.Date != App.UTCNow.Date ? $"{eventItem.StartDateTime:ddd} {eventItem.StartDateTime:t} UTC ({eventItem.StartDateTime.GetDateTimeInTimeZone():t})" : $"{eventItem.StartDateTime.GetDateTimeInTimeZone():t}" : "--";

                // Events with no ViewableFrom, or one already reached, can be selected.
                if (eventItem.ViewableFrom == default(DateTime) || eventItem.ViewableFrom <= App.UTCNow)
                {
                    // 90 minutes gives "1 Hours 30 Minutes" because Math.Floor(1.5) is 1. 120
                    // gives "2 Hours". 60 is not over 60, so it gives "60 Minutes". 0 or less
                    // gives "--".
                    string duration = eventItem.DurationMins > 0
                    ? eventItem.DurationMins > 60
                        ? eventItem.DurationMins % 60 != 0
                            ? $"{Math.Floor(eventItem.DurationMins / 60.0)} {AppResources.Hours} {eventItem.DurationMins % 60} {AppResources.Minutes}"
                            : eventItem.DurationMins / 60 == 1
                                ? $"1 {AppResources.Hour}"
                                : $"{eventItem.DurationMins / 60} {AppResources.Hours}"
                        : $"{eventItem.DurationMins} {AppResources.Minutes}"
                    : "--";

                    // The first tap marks the event Upcoming and selects it; a second tap on the
                    // same selected event clears the selection and shows its details.
                    if (CommonCoreElements.IsItemSelected(item) && eventItem.SessionState == SessionState.Upcoming)
                    {
                        CommonCoreElements.EmptyItemSelection();

                        await DisplayAlert($"{eventItem.Title}",
                                $"{(SettingsService.SelectedInterestTags.Count > 0 ? string.Join(", ", SettingsService.SelectedInterestTags) : "...")}\n\n"
                                + $"Starts {startTimeFormatted} in {DataStore.Locations.FindById(eventItem.LocationId)?.Name ?? "MEETING LIBRARY"}" + $" and runs for {duration}\n\n"
                                + $"Stay tuned for more event details, including prerecorded videos, available on top of this alert!",
                                AppResources.OK);
                    }
                    else
                    {
                        eventItem.SessionState = SessionState.Upcoming;
                        CommonCoreElements.SelectItem(item);
                    }
                }
                else
                {
                    await DisplayAlert(AppResources.TooEarlyTitle, $"{AppResources.TooEarlyOne} ({eventItem.Title}) {AppResources.TooEarlyTwo}\n{AppResources.TooEarlyThree} {startTimeFormatted}. {AppResources.TooEarlyFour}", AppResources.OK);
                }
            }
        }

        public void UpdateIsBusyActivity()
        {
            // Shows the spinner only while busy and a search or day filter is waiting for results;
            // it is recalculated only when this method is called.
            IsBusyActivity = IsBusy && LoadingLabelVisible;
        }

        /// <summary>
        /// Parsed as SearchFilter != null || (CurrentDay != null &amp;&amp; SessionsFiltered ==
        /// null); an empty search string is non-null and counts as true.
        /// </summary>
        bool LoadingLabelVisible => SearchFilter != null || CurrentDay != null && SessionsFiltered == null;

        public bool CurrentDayLabelVisible => CurrentDay != null;

        /// <summary>
        /// Does no work for ICleanupPage; chat and media teardown happen in OnDisappearing.
        /// </summary>
        public void OnCleanup()
        {
        }
    }
}
