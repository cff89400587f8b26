/*
 * Backs a detail page for a conference session or a notification: one of three constructors copies
 * a SessionTime, a UserSchedule or a NotificationObject into a DetailContent and wires the page's
 * commands. Schedule changes go through AddRemoveSessiontoUserScheduleAsync, which reloads
 * App.UserSessions and checks whether the chosen time is already booked, overlaps another booking
 * or is full. It then removes the booking, inserts it through AddItemToSchedule, or hands off to
 * ResolveConflict or SwapSessionTimes. Those two ask the user with a popup, drop the old booking,
 * insert the new one and re-insert the old one if the insert fails. Bookmarks, calendar export and
 * link opening also use the inherited IsBusy flag. Map directions rely on PlacemarkContent, which
 * GetRoomLocationCommand has to fill first.
 */
using Acr.UserDialogs;
using DataStores;
using FindAFriend.Helpers;
using MvvmHelpers;
using Newtonsoft.Json;
using Plugin.Calendars;
using Plugin.Calendars.Abstractions;
using Plugin.DeviceInfo;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Extensions;
using Shared.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALVINIA.Data;
using ZALVINIA.Helpers;
using MessagingHelper = ZALVINIA.Helpers.MessagingHelper;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using ZALVINIA.ViewModels;
using ZALVINIA.Views;
using ZALVINIA.Views.PopupDialogs;
using Meridian;
using Xamarin.Forms;
using Meridian.Models;
using Meridian.Interfaces;
using ZALVINIA.Models;
using Meridian.ViewModels;
using System.ComponentModel;
using Xamarin.Essentials;
using Microsoft.AppCenter.Crashes;
using Microsoft.WindowsAzure.MobileServices;

namespace ZALVINIA
{
    /// <summary>
    /// Inherits IsBusy and SetProperty from BaseViewModel. Every path that changes the schedule
    /// ends by setting App.UserSessionPropertyChanged to true and reloading the static
    /// App.UserSessions list from UserScheduleStore, so that list is the shared state all these
    /// methods read and write.
    /// </summary>
    public class DetailViewModel: BaseViewModel
    {
        NotificationObject item;
        UserSchedule item1;
        /// <summary>
        /// Public backing fields for the notifying properties below. Writing one of these fields
        /// directly skips SetProperty, so bindings only see a change made through the matching
        /// property.
        /// </summary>
        public SessionTime _selectedSession;
        public string _addRemoveLabelString;
        public double _opacity;
        public string _svgImage;
        public bool _isUserSchedule;
        public bool _isInterest;
        public bool _isEnabled;
        public bool _showHideButton;
        public bool _showHideToggle;
        public bool _directionsStackVisable;
        public bool _feedbackAvailable;
        public string _disableButtonColour;
        public SessionTime _sessionTimeItem;
        /// <summary>
        /// Cached by FetchCalendars as the first device calendar whose CanEditEvents is true, or
        /// null when there is none. AddToCalendarAsync runs the lookup only while this is null.
        /// </summary>
        private Calendar CurrentCalendar;
        /// <summary>
        /// Fallback event for AddToCalendarAsync, read only when Content.SessionTimeObject is null.
        /// </summary>
        private SessionTime CurrentEvent;

        /// <summary>
        /// Assigned only by the SessionTime constructor. SwapSessionTimes, ResolveConflict and
        /// GoToUrlMethod push popups or pages through it.
        /// </summary>
        public INavigation Navigation { get; set; }
        public Command DirectionsCommand { get; protected set; }
        public Command ShowPlacemarkCommand { get; protected set; }
        public ICommand GetRoomLocationCommand { get; private set; }
        public Command AddRemoveSessiontoUserScheduleCommand { get; private set; }
        public Command AddRemoveMyInterestCommand { get; private set; }
        /// <summary>
        /// Created only by the UserSchedule constructor and left null by the other two.
        /// </summary>
        public Command AddToCalendarCommand { get; set; }
        /// <summary>
        /// Created only by the notification constructor, and only when the notification carries a
        /// session time.
        /// </summary>
        public Command ViewSessionCommand { get; set; }
        public Command<string> GoToUrl { get; set; }

        /// <summary>
        /// Plain auto-properties assigned in the constructors. ShowAddEvent is set to true only by
        /// the UserSchedule constructor.
        /// </summary>
        public bool ShowAddEvent { get; set; }
        /// <summary>
        /// Working state for AddRemoveSessiontoUserScheduleAsync. It sets these while scanning
        /// App.UserSessions and resets both to false in its finally block, so they carry no meaning
        /// between calls.
        /// </summary>
        public bool ItemInUserSchedule { get; set; } = false;
        public bool TrackVisible { get; set; } = true;
        public bool ItemIsInConflict { get; set; } = false;
        public bool IsNews { get; set; } = false;
        public bool IsNotification { get; set; } = false;
        public bool IsSecurity { get; set; } = false;
        public bool ContinuousLearningGroupVisible { get; set; } = false;
        /// <summary>
        /// Set to true by both session constructors when the session has a non-empty
        /// ContinuousLearningFamily.
        /// </summary>
        public bool KnowledgeCreditGroupVisible { get; set; } = false;

        public string SessionTitle { get; set; }
        /// <summary>
        /// ViewSession pushes its page through this property, so it has to be set before
        /// ViewSessionCommand runs. None of the constructors assign it.
        /// </summary>
        public INavigation _navigation { get; set; }

        /// <summary>
        /// Resolved from the Xamarin.Forms DependencyService when the view model is built.
        /// StartDirections and ShowPlacemark call CheckBluetoothConnection on it before reading
        /// IsConnected.
        /// </summary>
        private Meridian.IBluetoothConnection bluetoothConnection = DependencyService.Get<Meridian.IBluetoothConnection>();

        public SessionTime SelectedSession
        {
            get { return _selectedSession; }
            set { SetProperty(ref _selectedSession, value); }
        }

        public string AddRemoveLabelString
        {
            get { return _addRemoveLabelString; }
            set { SetProperty(ref _addRemoveLabelString, value); }
        }

        /// <summary>
        /// Copied from SessionTime.Opacity by both session constructors.
        /// </summary>
        public double Opacity
        {
            get { return _opacity; }
            set { SetProperty(ref _opacity, value); }
        }

        public string SvgImage
        {
            get { return _svgImage; }
            set { SetProperty(ref _svgImage, value); }
        }

        public bool IsUserSchedule
        {
            get { return _isUserSchedule; }
            set { SetProperty(ref _isUserSchedule, value); }
        }

        public bool IsInterest
        {
            get { return _isInterest; }
            set { SetProperty(ref _isInterest, value); }
        }

        /// <summary>
        /// Copied from SessionTime.IsEnabled by both session constructors.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            { SetProperty(ref _isEnabled, value); }
        }

        /// <summary>
        /// Set as a pair with ShowHideToggle by the SessionTime constructor. A scheduled session
        /// that has already started shows the button; every other case shows the toggle.
        /// </summary>
        public bool ShowHideButton
        {
            get { return _showHideButton; }
            set { SetProperty(ref _showHideButton, value); }
        }

        public bool ShowHideToggle
        {
            get { return _showHideToggle; }
            set { SetProperty(ref _showHideToggle, value); }
        }

        public bool DirectionsStackVisable
        {
            get { return _directionsStackVisable; }
            set { SetProperty(ref _directionsStackVisable, value); }
        }

        public bool FeedbackAvailabe
        {
            get { return _feedbackAvailable; }
            set { SetProperty(ref _feedbackAvailable, value); }
        }

        public string ButtonColour
        {
            get { return _disableButtonColour; }
            set { SetProperty(ref _disableButtonColour, value); }
        }
        /// <summary>
        /// The session time this page was opened for. It is set by both session constructors and
        /// left null by the notification constructor.
        /// </summary>
        public SessionTime SessionTimeItem
        {
            get { return _sessionTimeItem; }
            set { SetProperty(ref _sessionTimeItem, value); }
        }

        /// <summary>
        /// Belongs to the view model itself. The constructors fill Content.HtmlDescription instead.
        /// </summary>
        public HtmlWebViewSource HtmlDescription { get; set; }

        /// <summary>
        /// Re-entry flag for SwapSessionTimes. A second call made while the first is still waiting
        /// on the popup or the store returns at once, and the finally block clears the flag.
        /// </summary>
        bool swappingTimes = false;

        /// <summary>
        /// Re-entry flag for ResolveConflict, with the same rules as swappingTimes. The two flags
        /// are separate, so a swap and a conflict resolution do not block each other.
        /// </summary>
        bool resolvingConflict = false;
        /// <summary>
        /// Sets only the property defaults: Content, SessionSpeakersList and every command stay
        /// null.
        /// </summary>
        public DetailViewModel()
        {
        }
        /// <summary>
        /// Builds the page for a timetable entry. It copies display fields from the session time
        /// and its Session into Content and wires the schedule, bookmark and map commands. It also
        /// chooses between the past-session button and the add/remove toggle.
        /// </summary>
        public DetailViewModel(SessionTime item, INavigation navigation)
        {
            this.Navigation = navigation;
            this.SessionTimeItem = item;
            Content = new ZALVINIA.Models.DetailContent();

            GoToUrl = new Command<string>(GoToUrlMethod);

            Content.Name = item.Session.Title;
            Content.Image = "";
            Content.SessionType = item.Session.Type;
            Content.TechnicalLevel = item.Session.TechnicalLevel;
            Content.TracksString = item.Session.TracksString;
            Content.Audience = item.Session.Audience;
            // IsInterest mirrors the session's bookmark flag. IsUserSchedule mirrors the session
            // time's own flag, which AddItemToSchedule and the removal path keep up to date.
            IsInterest = item.Session.IsBookmarked;
            IsUserSchedule = item.IsUserSchedule;
            Opacity = item.Opacity;
            IsEnabled = item.IsEnabled;
            // Content holds references to the same SessionTime and Session objects the caller
            // passed in. The schedule and bookmark methods therefore change flags on those shared
            // instances, not on copies.
            Content.SessionTimeObject = item;
            Content.SessionObject = item.Session;
            Content.IsBookedOut = item.IsBookedOut;
            Content.IsNearlyBookedOut = item.IsNearlyBookedOut;
            Content.PreReqUrl = item.Session.Prerequisite;

            // A non-empty ContinuousLearningFamily turns on the knowledge credit group. When it is
            // null or empty, the group stays hidden and Content.ContinuousLearningFamily stays
            // unset.
            if (!string.IsNullOrEmpty(item.Session.ContinuousLearningFamily))
            {
                KnowledgeCreditGroupVisible = true;
                Content.ContinuousLearningFamily = item.Session.ContinuousLearningFamily;
            }

            AddRemoveSessiontoUserScheduleCommand = new Command(async () => await AddRemoveSessiontoUserScheduleAsync());
            AddRemoveMyInterestCommand = new Command(async () => await AddRemoveMyInterestMethodAsync());
            DirectionsCommand = new Command(StartDirections);
            ShowPlacemarkCommand = new Command(ShowPlacemark);

            SessionTitle = item.Session.SessionIdTitle;

            SessionSpeakersList = new List<Speaker>();

            if (string.IsNullOrEmpty(item.Session.Description))
            {
                Content.Description = AppResources.NoDescriptionAvailable;

            }
            else
            {
                Content.Description = item.Session.Description;
            }
             

             Content.Description = item.Session.Description;

            Content.HtmlDescription = new HtmlWebViewSource();

            // When Description is null or empty, the web view HTML falls back to a fixed
            // no-description paragraph. Either way the text passes through
            // ProcessHtmlHelper.ApplyHtmlFont before it is shown.
            Content.HtmlDescription.Html = string.IsNullOrEmpty(Content.Description)
                      ? ProcessHtmlHelper.ApplyHtmlFont("<p>No Description Available</p>")
                      : ProcessHtmlHelper.ApplyHtmlFont(Content.Description);

            // Location is also the key GetRoomLocation uses, by exact name match, to find the map
            // placemark.
            Content.Location = item.Location;
            Content.When = item.DisplayedDayTime;

            // For a scheduled item, Content.UserSessionObject becomes the App.UserSessions entry
            // whose Session.Id equals this item's Id. There is no break, so with several matches
            // the last one wins; with no match the field stays unset.
            if (item.IsUserSchedule)
            {
                foreach (UserSchedule userItem in App.UserSessions)
                {
                    if (item.Id == userItem.Session.Id)
                    {
                        Content.UserSessionObject = userItem;
                    }
                }
                // Compares against the local clock. A session starting at 09:00 viewed at 10:00
                // counts as past, so the toggle is hidden and the label cleared. Viewed at 08:00,
                // the toggle stays available so the booking can be removed.
                if (item.StartDateTime < DateTime.Now)
                {
                    ShowHideButton = true;
                    ShowHideToggle = false;
                    AddRemoveLabelString = "";
                }
                else
                {
                    ShowHideButton = false;
                    ShowHideToggle = true;
                }
            }
            else
            {
                // Unscheduled items get the toggle whether or not their start time has passed.
                ShowHideButton = false;
                ShowHideToggle = true;
            }

            // Speakers without a FullName are skipped. A kept speaker with no photo gets user.png
            // written into the speaker object itself, so the default stays on that shared
            // instance.
            if (item.Session.Speakers != null)
            {
                foreach (Shared.Models.Speaker s in item.Session.Speakers)
                {
                    if (!string.IsNullOrEmpty(s.FullName))
                    {
                        if (string.IsNullOrEmpty(s.PhotoURL))
                        {
                            s.PhotoURL = "user.png";
                        }
                        SessionSpeakersList.Add(s);
                    }
                }
            }

            // Any kept speaker makes the list visible. With none, SpeakerListIsVisible keeps its
            // default of false.
            if (SessionSpeakersList?.Count != 0)
            {
                SpeakerListIsVisible = true;
            }

            // The lambda reads Content.Location when the command runs, not when it is created.
            // Running it fills PlacemarkContent, which StartDirections and ShowPlacemark need
            // before they can send the map message.
            GetRoomLocationCommand = new Command(async () => await GetRoomLocation(Content.Location));
        }

        /// <summary>
        /// Builds the page from a personal-agenda entry. It fills the same Content fields as the
        /// SessionTime constructor, read through item.SessionTime, and adds the calendar command.
        /// It sets neither Navigation nor ShowHideButton and ShowHideToggle, so those keep their
        /// defaults.
        /// </summary>
        public DetailViewModel(UserSchedule item) //from Daily Session
        {
            ShowAddEvent = true;
            SessionTimeItem = item.SessionTime;

            Content = new ZALVINIA.Models.DetailContent();

            GoToUrl = new Command<string>(GoToUrlMethod);

            Content.Name = item.Session.Title;
            Content.Image = "";
            Content.SessionType = item.Session.Type;
            Content.TechnicalLevel = item.Session.TechnicalLevel;
            Content.Audience = item.Session.Audience;
            Content.TracksString = item.Session.TracksString;
            IsInterest = item.Session.IsBookmarked;
            IsUserSchedule = item.SessionTime.IsUserSchedule;

            // AddToCalendarCommand is created only here, which matches ShowAddEvent being true
            // only for this constructor.
            AddToCalendarCommand = new Command(AddToCalendarAsync);

            Content.SessionTimeObject = item.SessionTime;
            Content.SessionObject = item.Session;
            Content.IsBookedOut = item.SessionTime.IsBookedOut;
            Content.IsNearlyBookedOut = item.SessionTime.IsNearlyBookedOut;
            Content.PreReqUrl = item.Session.Prerequisite;

            AddRemoveSessiontoUserScheduleCommand = new Command(async () => await AddRemoveSessiontoUserScheduleAsync());
            AddRemoveMyInterestCommand = new Command(async () => await AddRemoveMyInterestMethodAsync());
            DirectionsCommand = new Command(StartDirections);
            ShowPlacemarkCommand = new Command(ShowPlacemark);
            Content.PreReqUrl = item.Session.Prerequisite;

            if (!string.IsNullOrEmpty(item.Session.ContinuousLearningFamily))
            {
                KnowledgeCreditGroupVisible = true;
                Content.ContinuousLearningFamily = item.Session.ContinuousLearningFamily;
            }

            SessionTitle = item.Session.SessionIdTitle;

            SessionSpeakersList = new List<Speaker>();

            if (string.IsNullOrEmpty(item.Session.Description))
            {
                Content.Description = AppResources.NoDescriptionAvailable;

            }
            else
            {
                Content.Description = item.Session.Description;
            }
             
             Content.Description = item.Session.Description;
            Content.HtmlDescription = new HtmlWebViewSource();

            Content.HtmlDescription.Html = string.IsNullOrEmpty(Content.Description)
                      ? ProcessHtmlHelper.ApplyHtmlFont("<p>No Description Available</p>")
                      : ProcessHtmlHelper.ApplyHtmlFont(Content.Description);

            Content.Location = item.SessionTime.Location;
            Content.When = item.SessionTime.DisplayedDayTime;
            Opacity = item.SessionTime.Opacity;
            IsEnabled = item.SessionTime.IsEnabled;

            // Uses the same UserSessionObject lookup as the other session constructor: item.Id is
            // compared with each entry's Session.Id and the last match wins. There is no
            // past-start branch here.
            if (item.SessionTime.IsUserSchedule)
            {
                foreach (UserSchedule userItem in App.UserSessions)
                {
                    if (item.Id == userItem.Session.Id)
                    {
                        Content.UserSessionObject = userItem;
                    }
                }
            }

            if (item.Session.Speakers != null)
            {
                // Same speaker filter as the SessionTime constructor: no FullName means the
                // speaker is dropped, and a missing PhotoURL is replaced with user.png on the
                // shared object.
                foreach (Shared.Models.Speaker s in item.Session.Speakers)
                {
                    if (!string.IsNullOrEmpty(s.FullName))
                    {
                        if (string.IsNullOrEmpty(s.PhotoURL))
                        {
                            s.PhotoURL = "user.png";
                        }
                        SessionSpeakersList.Add(s);
                    }
                }
            }

            if (SessionSpeakersList?.Count != 0)
            {
                SpeakerListIsVisible = true;
            }
            GetRoomLocationCommand = new Command(async () => await GetRoomLocation(Content.Location));
        }

        

        /// <summary>
        /// The hosting page. StartDirections and ShowPlacemark use it as the MessagingCenter sender
        /// and for DisplayAlert, so it must be set before those commands run.
        /// </summary>
        public Page Context { get; set; }

        /// <summary>
        /// Created by every constructor except the parameterless one. The private setter keeps
        /// callers from swapping it out after the commands have captured it.
        /// </summary>
        public DetailContent Content { get; private set; }

        /// <summary>
        /// Filled by GetRoomLocation. It is null until that method runs, and also when no placemark
        /// name matches the location.
        /// </summary>
        public SinglePlacemark PlacemarkContent { get; set; }

        public List<Speaker> SessionSpeakersList { get; set; }

        public bool SpeakerListIsVisible { get; set; } = false;


        /// <summary>
        /// Builds the page for a notification. Title, message text, delivery time, icon and
        /// exhibitor logo go into Content, and a linked session time, if there is one, opens
        /// through ViewSessionCommand.
        /// </summary>
        public DetailViewModel(NotificationObject item)
        {
            Content = new ZALVINIA.Models.DetailContent();

            GoToUrl = new Command<string>(GoToUrlMethod);

            Content.Name = item.Title;
            Content.Description = item.MessageContent;
            Content.When = item.DeliveryTimeConverted;
            Content.Icon = item.NotTypeIconFont;
            Content.Image = item.ExhibitorLogo;
            Content.SessionTimeObject = item.SessionTimeItem;

            if (Content.SessionTimeObject != null)
            {
                // The async lambda contains no await, and ViewSession is async void, so executing
                // the command starts the navigation and returns at once.
                ViewSessionCommand = new Command(async () => ViewSession(Content.SessionTimeObject));
            }

            Content.HtmlDescription = new HtmlWebViewSource();

                   // When MessageContent is null or empty, the HTML falls back to the fixed
                   // no-description paragraph.
                   Content.HtmlDescription.Html = string.IsNullOrEmpty(item.MessageContent)
                                ? ProcessHtmlHelper.ApplyHtmlFont("<p>No Description Available</p>")
                                : ProcessHtmlHelper.ApplyHtmlFont(item.MessageContent);

            // Marking the notification as read runs on the thread pool and is not awaited, so the
            // constructor can return before it finishes.
            Task.Run(async () => GlobalVM_Manager.NotificationsVM.SetNotificationIsRead(item));
        }

        /// <summary>
        /// These two methods only forward to the global store manager's real-time client; callers
        /// choose when to start and stop it.
        /// </summary>
        public async Task StartRealTimeClientAsync()
        {
            await Globals.StoreManagerInstance.StartRealTimeClientAsync();
        }

        public async Task StopRealTimeClientAsync()
        {
            await Globals.StoreManagerInstance.StopRealTimeClientAsync();
        }

        /// <summary>
        /// async void, so the command that starts it cannot await it. It opens a fresh
        /// SessionTime-based view model that shares the same _navigation.
        /// </summary>
        private async void ViewSession(SessionTime sessionTimeObject)
        {
            await _navigation.PushAsync(new SessionDetailPage(new DetailViewModel(sessionTimeObject, _navigation)));
        }

        /// <summary>
        /// Toggles the session's bookmark through BookmarkStore.ToggleAsync and flips the local
        /// IsBookmarked flag only when the store reports success. When offline, it sends the
        /// offline message and returns before IsBusy is set.
        /// </summary>
        private async Task AddRemoveMyInterestMethodAsync()
        {
            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    MessagingHelper.SendOfflineMessage();
                    return;
                }
                IsBusy = true;
                IStoreManager sm = StoreManager.Instance;
                Session selectedItem = Content.SessionObject;
                var confirmInsert = await sm.BookmarkStore.ToggleAsync(selectedItem);
                // A false result leaves everything local unchanged: the flag, IsInterest and
                // App.BookMarkList stay as they were, and only an error alert is shown.
                if (!confirmInsert)
                {
                    await UserDialogs.Instance.AlertAsync(AppResources.MyInterestsInsertError, AppResources.Error, AppResources.Ok);
                }
                else
                {
                    // The flag still holds its value from before the toggle, so true here means
                    // the bookmark was just removed. For example, a bookmarked session ends with
                    // its flag false, is taken out of App.BookMarkList, and IsInterest becomes
                    // false.
                    if (selectedItem.IsBookmarked)
                    {
                        selectedItem.IsBookmarked = false;
                        App.BookMarkList.Remove(selectedItem);
                    }
                    else
                    {
                        selectedItem.IsBookmarked = true;
                    }
                    IsInterest = selectedItem.IsBookmarked;
                    // The whole bookmark list is then reloaded from SessionStore, which replaces
                    // the local Remove done above.
                    App.BookMarkList = await sm.SessionStore.GetBookmarkedItemsListAsync(false);
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                // These two exact texts, compared ignoring case, are treated as a pending queued
                // insert or delete for the same item. They get a please-wait notice instead of the
                // raw exception message; every other error shows its message.
                if (e.Message.Equals("An insert operation on the item is already in the queue.", StringComparison.OrdinalIgnoreCase) ||
                  e.Message.Equals("A delete operation on the item is already in the queue.", StringComparison.OrdinalIgnoreCase))
                {
                    UserDialogs.Instance.Alert("Your Interests list is being updated, please wait.", "Please Wait..", "Ok");
                }
                else
                {
                    UserDialogs.Instance.Alert(e.Message, "Error", "ok");
                }
            }
            finally
            {
                // Runs on every exit from the try, including errors and the offline early return.
                IsBusy = false;
            }
        }


        /// <summary>
        /// asynchronously add or remove the selected SessionTime to/from the
        /// user's schedule
        /// </summary>
        /// <returns>The session to user schedule async.</returns>
        protected async Task AddRemoveSessiontoUserScheduleAsync()
        {
            // Declared before the try so the MobileServiceInvalidOperationException handler can
            // still read the selected time, the already-booked entry and any inserted item.
            SessionTime selectedTimeItem = Content.SessionTimeObject;
            UserSchedule newUserScheduleItem = null;

            bool ItemSessionAlreadyBooked = false;
            UserSchedule userSessionAlreadyBooked = null;

            try
            {
                // When offline, the method returns without touching IsBusy; the finally block
                // still resets the two scan flags.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    MessagingHelper.SendOfflineMessage();
                    return;
                }

                IsBusy = true;

                bool ItemIsBookedOut = false;

                String selectedSessionId = selectedTimeItem.SessionId;
                String selectedSessionTimeId = selectedTimeItem.Id;
                String sessionTitle = selectedTimeItem.Session.Title;
                DateTime selectedItemStartTime = selectedTimeItem.StartDateTime;
                DateTime selectedItemEndTime = selectedTimeItem.EndDateTime;

                UserSchedule userSessionInConflict = null;
                UserSchedule userSessionMatch = null;
                IStoreManager sm = StoreManager.Instance;

                // the timetable in this viewmodel doesn't take into account any conflicts
                // so we recompute this from the user sessions list

                App.UserSessions = (await (sm.UserScheduleStore).GetItemsAsync(false));

                // First pass: an exact SessionTimeId match. The first match sets
                // ItemInUserSchedule, records the entry for removal, and stops the scan.
                foreach (UserSchedule userItem in App.UserSessions)
                {
                    System.Diagnostics.Debug.WriteLine("User Session: Id: <" + userItem.Id + "> SessionId: <" + userItem.SessionId + "> SessionTimeId <" + userItem.SessionTimeId + ">");
                    System.Diagnostics.Debug.WriteLine("User Session: Title: <" + userItem.Session.Title + ">");

                    // the user scheduled session may be not the same session time. The visible session
                    // may be day one, for example, while the user added day two. The timetable still
                    // shows the day one session item so we need to test this and  know which day we're 
                    // dealing with

                    if (userItem.SessionTimeId == selectedSessionTimeId)
                    {
                        ItemInUserSchedule = true;
                        userSessionMatch = userItem;
                        break;
                    }

                }

                // Second pass: the same SessionId under a different SessionTimeId, meaning this
                // session is booked at another time. There is no break, so the last such entry is
                // kept. This result is acted on only in the MobileServiceInvalidOperationException
                // handler below, where it leads to SwapSessionTimes.
                foreach (UserSchedule userItem in App.UserSessions)
                {
                    System.Diagnostics.Debug.WriteLine("Checking if session is already in personal agenda");
                    System.Diagnostics.Debug.WriteLine("User Session: Id: <" + userItem.Id + "> SessionId: <" + userItem.SessionId + "> SessionTimeId <" + userItem.SessionTimeId + ">");
                    System.Diagnostics.Debug.WriteLine("User Session: Title: <" + userItem.Session.Title + ">");

                    if (userItem.SessionId == selectedTimeItem.SessionId && userItem.SessionTimeId != selectedTimeItem.Id)
                    {
                        ItemSessionAlreadyBooked = true;
                        userSessionAlreadyBooked = userItem;
                        System.Diagnostics.Debug.WriteLine("OOPS.. Session already booked");
                    }
                }

                // Overlaps are checked only when this exact time is not booked yet. Removing an
                // existing booking never looks for conflicts.
                if (!ItemInUserSchedule)
                {
                    System.Diagnostics.Debug.WriteLine("ItemInUserSchedule is " + ItemInUserSchedule);

                    foreach (UserSchedule userItem in App.UserSessions)
                    {
                        System.Diagnostics.Debug.WriteLine("Checking For Conflicts");
                        System.Diagnostics.Debug.WriteLine("User Session: Id: <" + userItem.Id + "> SessionId: <" + userItem.SessionId + "> SessionTimeId <" + userItem.SessionTimeId + ">");
                        System.Diagnostics.Debug.WriteLine("User Session: Title: <" + userItem.Session.Title + ">");

                        // The one-second margins stop back-to-back sessions from counting as
                        // overlaps. Selected 10:00–11:00 against booked 10:30–11:30: 10:00:01 <
                        // 11:30 and 11:00 > 10:30:01, so there is a conflict. Against booked
                        // 11:00–12:00, 11:00 > 11:00:01 fails, so there is no conflict.
                        if (selectedItemStartTime.AddSeconds(1) < userItem.SessionTime.EndDateTime
                                && selectedItemEndTime > userItem.SessionTime.StartDateTime.AddSeconds(1))
                        {
                            ItemIsInConflict = true;
                            userSessionInConflict = userItem;

                            System.Diagnostics.Debug.WriteLine("Adding session to schedule");

                            SessionTime sessTimeDaily = null;

                            if (sessTimeDaily == null)
                            {
                                try
                                {
                                    var userSchedule = App.UserSessions.FirstOrDefault(x => x.SessionTimeId == userItem.SessionTime.Id);
                                    // A session with no PublicViewPrivateSchedule value is
                                    // enabled. Otherwise it is enabled only if every entry in
                                    // App.LoggedInUser lists that value in
                                    // PublicViewPrivateScheduleArr; an empty App.LoggedInUser
                                    // passes All. A booked entry also needs a non-null UserChoice.
                                    var isEnabled = userSchedule.Session.PublicViewPrivateSchedule == null
                                        || App.LoggedInUser.All(u => Array.Exists(u.PublicViewPrivateScheduleArr, p => p == userSchedule.Session.PublicViewPrivateSchedule.Value));

                                    sessTimeDaily = userSchedule.SessionTime;
                                    sessTimeDaily.IsUserSchedule = userSchedule != null;
                                    sessTimeDaily.IsEnabled = sessTimeDaily.IsUserSchedule ? userSchedule.UserChoice != null && isEnabled : isEnabled;
                                }
                                catch (Exception ex)
                                {
                                    // If no entry matches, userSchedule is null and the
                                    // dereference throws. The message goes to the console,
                                    // sessTimeDaily stays null, and the conflicting entry keeps
                                    // its old flags.
                                    Console.WriteLine(ex.Message);
                                }
                            }

                            if (sessTimeDaily != null)
                            {
                                // The recomputed IsEnabled, IsUserSchedule and IsBookedOut are
                                // copied onto the conflicting entry. ResolveConflict later reads
                                // that IsEnabled to decide whether the conflict may be replaced at
                                // all.
                                userSessionInConflict.SessionTime.IsEnabled = sessTimeDaily.IsEnabled;
                                userSessionInConflict.SessionTime.IsUserSchedule = sessTimeDaily.IsUserSchedule;
                                userSessionInConflict.SessionTime.IsBookedOut = sessTimeDaily.IsBookedOut;
                            }

                            // Only the first overlapping entry is handled; any further overlaps
                            // are not examined.
                            break;
                        }

                    }

                    //check item booked out

                    if (selectedTimeItem.IsBookedOut)
                    {
                        ItemIsBookedOut = true;
                    }
                }

                // Already booked: the user confirms first. The method then removes the store
                // record fetched by userSessionMatch.Id, clears both the SessionTime flag and
                // IsUserSchedule, and reloads App.UserSessions. Cancelling changes nothing.
                if (ItemInUserSchedule)
                {
                    System.Diagnostics.Debug.WriteLine("ItemInUserSchedule is " + ItemInUserSchedule);

                    bool result = await UserDialogs.Instance.ConfirmAsync(
                        new ConfirmConfig()
                        {
                            Message = AppResources.RemoveFromSchedule,
                            OkText = "Ok",
                            CancelText = "Cancel"
                        }
                    );

                    if (result)
                    {
                        // if the user has previously selected this item, we need to remove from schedule

                        if (userSessionMatch != null) await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(userSessionMatch.Id, false));

                        selectedTimeItem.IsUserSchedule = false;
                        IsUserSchedule = false;
                        App.UserSessionPropertyChanged = true;
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync(false);
                    }

                }
                else
                {
                    // Capacity is read again from SessionTimeStore, with its second argument true,
                    // instead of taken from the timetable copy. This fresh value alone decides
                    // ItemIsBookedOut for the add path.
                    SessionTime realSessionTime = await sm.SessionTimeStore.GetItemAsync(selectedTimeItem.Id, true);

                    if (realSessionTime.IsBookedOut)
                    {
                        ItemIsBookedOut = true;
                    }
                    else
                    {
                        ItemIsBookedOut = false;
                    }

                    // Booked out is checked before conflict. A full session that also overlaps
                    // gets the session-full alert and never the replace dialog.
                    if (!ItemIsInConflict && !ItemIsBookedOut)
                    {
                        System.Diagnostics.Debug.WriteLine("Adding data");

                        newUserScheduleItem = await AddItemToSchedule(selectedTimeItem, sm);
                    }
                    else
                    {
                        if (ItemIsBookedOut)
                        {
                            selectedTimeItem.IsUserSchedule = false;
                            UserDialogs.Instance.Alert(selectedTimeItem.Session.Title + " is booked out. This session has not been added to your schedule.", "Session Full", "Ok");
                        }
                        else if (ItemIsInConflict)
                        {
                            selectedTimeItem.IsUserSchedule = false;
                            // selectedTimeItem.IsUserSchedule is cleared before the dialog.
                            // AddItemToSchedule sets it back only if the replacement booking is
                            // inserted.
                            await ResolveConflict(selectedTimeItem, userSessionInConflict);
                        }
                    }
                }

            }
            catch (MobileServiceInvalidOperationException e)
            {
                // Rejections raised by the Azure Mobile Apps client land here. If the session was
                // already booked at another time, that booking's flags are recomputed and a swap
                // is offered. Otherwise the server's response body is shown.
                System.Diagnostics.Debug.WriteLine(@"SaveItemAsync ERROR {0}", e.Message);

                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);

                if (ItemSessionAlreadyBooked)
                {
                    SessionTime sessTimeDaily = null;

                    if (sessTimeDaily == null)
                    {
                        try
                        {
                            // Uses the same enabled rule as the conflict pass, applied to the
                            // entry booked at the other time. A missing match throws, is logged to
                            // the console, and leaves that entry's flags as they were.
                            var userSchedule = App.UserSessions.FirstOrDefault(x => x.SessionTimeId == userSessionAlreadyBooked.SessionTime.Id);
                            var isEnabled = userSchedule.Session.PublicViewPrivateSchedule == null
                                || App.LoggedInUser.All(u => Array.Exists(u.PublicViewPrivateScheduleArr, p => p == userSchedule.Session.PublicViewPrivateSchedule.Value));

                            sessTimeDaily = userSchedule.SessionTime;
                            sessTimeDaily.IsUserSchedule = userSchedule != null;
                            sessTimeDaily.IsEnabled = sessTimeDaily.IsUserSchedule ? userSchedule.UserChoice != null && isEnabled : isEnabled;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    if (sessTimeDaily != null)
                    {
                        userSessionAlreadyBooked.SessionTime.IsEnabled = sessTimeDaily.IsEnabled;
                        userSessionAlreadyBooked.SessionTime.IsUserSchedule = sessTimeDaily.IsUserSchedule;
                        userSessionAlreadyBooked.SessionTime.IsBookedOut = sessTimeDaily.IsBookedOut;
                    }

                    // SwapSessionTimes has its own error handling, so failures inside it do not
                    // reach the general catch below.
                    await SwapSessionTimes(selectedTimeItem, userSessionAlreadyBooked);
                }
                else
                {
                    // ReadAsStringAsync returns the response body, and the fixed fallback is used
                    // only when that is null. A body of Session is full wrapped in double quotes
                    // is trimmed and shown as: Session is full, there is no waiting list
                    // available.
                    var resultString = await e.Response.Content.ReadAsStringAsync() ?? "There are no more spaces available in this session.";

                    // Session types beginning with Hands-on Lab session, ignoring case, get a
                    // fixed open-labs message instead of the server text.
                    if (newUserScheduleItem != null && newUserScheduleItem.Session != null && newUserScheduleItem.Session.Type != null && newUserScheduleItem.Session.Type.StartsWith("Hands-on Lab session", StringComparison.OrdinalIgnoreCase))
                        UserDialogs.Instance.Alert("Session is full. Please refer to open labs program during which most of the labs will be repeated", "Error", "Ok");
                    else UserDialogs.Instance.Alert(resultString.Trim('\"') + ", there is no waiting list available", "Error", "Ok");
                }



            }
            catch (Exception e)
            {
                // Every other failure is reported to App Center Crashes and shown with its raw
                // message.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);

                System.Diagnostics.Debug.WriteLine(@"SaveItemAsync ERROR {0}", e.Message);
                UserDialogs.Instance.Alert(e.Message, "Error", "ok");
            }
            finally
            {
                // Reset on every exit so the next tap starts a fresh scan. ItemIsBookedOut is a
                // local and needs no reset.
                ItemInUserSchedule = false;
                ItemIsInConflict = false;

                IsBusy = false;
                
            }
        }

        /// <summary>
        /// Inserts a UserSchedule built from the session and session-time ids, then updates the
        /// flags and reloads App.UserSessions. Returns the new item, or null when the store reports
        /// failure. Exceptions from the store are not caught here and reach the caller.
        /// </summary>
        private async Task<UserSchedule> AddItemToSchedule(SessionTime selectedTimeItem, IStoreManager sm)
        {
            UserSchedule newUserScheduleItem;

            newUserScheduleItem = new UserSchedule
            {
                SessionId = selectedTimeItem.SessionId,
                SessionTimeId = selectedTimeItem.Id
            };

            // A false result gets an alert, the flags set back to false, and a null return without
            // reloading App.UserSessions.
            var confirmInsert = await sm.UserScheduleStore.InsertAsync(newUserScheduleItem);
            if (!confirmInsert)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.UserScheduleInsertError, AppResources.Error, AppResources.Ok);
                selectedTimeItem.IsUserSchedule = false;

                // The page-level IsUserSchedule follows only the item shown on this page.
                // Re-adding the other booking during a swap therefore does not flip this page's
                // toggle.
                if (selectedTimeItem.Id == Content.SessionTimeObject.Id)
                    IsUserSchedule = false;

                return null;
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("Adding Task: " + newUserScheduleItem.Id + " : " + newUserScheduleItem.SessionId + " : " + newUserScheduleItem.SessionTimeId);

                System.Diagnostics.Debug.WriteLine("Session Db Id: " + selectedTimeItem.Id);

                System.Diagnostics.Debug.WriteLine("Selected Item: " + selectedTimeItem.Session.Title + "<" + selectedTimeItem.Session.Id + "> STId: <" + selectedTimeItem.Id + ">"
                            + " : Start <" + selectedTimeItem.StartDateTime.ToString("HH:mm:ss - dd/MM/yy")
                            + "> : End <" + selectedTimeItem.EndDateTime.ToString("HH:mm:ss - dd/MM/yy") + ">");



                selectedTimeItem.IsUserSchedule = true;

                if (selectedTimeItem.Id == Content.SessionTimeObject.Id)
                    IsUserSchedule = true;

            }

            // Reached only after a successful insert. The shared list is marked as changed and
            // reloaded so it includes the new record.
            App.UserSessionPropertyChanged = true;
            App.UserSessions = await sm.UserScheduleStore.GetItemsAsync(false);

            return newUserScheduleItem;
        }

        /// <summary>
        /// Handles the same session booked at a different time. It asks whether to replace the
        /// existing booking, then removes it and books currentSession, and re-books the old time if
        /// the new insert fails. It returns silently when the guard is set, when the user cancels,
        /// or when currentSession is now booked out.
        /// </summary>
        public async Task SwapSessionTimes(SessionTime currentSession, UserSchedule conflictSession)
        {
            if (!swappingTimes) swappingTimes = true; else return;

            try
            {
                // if the conflicting session can't be removed, we need to alert the user

                if (!conflictSession.SessionTime.IsEnabled)
                {
                    UserDialogs.Instance.Alert("There is a conflicting session <" + conflictSession.Session.Title + "> which cannot be removed from your schedule.", "Warning", "Ok");
                    return;
                }

                var inputView = new SessionConflictView("Session Conflict", "You have already chosen to attend this session at another time. You cannot attend the same session twice during this event.\n\nDo you want to replace with <" + currentSession.Session.Title + "> <" + currentSession.StartDateTime.ToString() + "> now? This will remove <" + conflictSession.Session.Title + "> from your Personal Agenda", "Replace", "Cancel");

                // The popup's task completion source is resolved true by Replace and false by
                // Cancel. TrySetResult ignores any tap after the first.
                var popup = new InputAlertDialogBase<bool>(inputView, 255);

                inputView.ConfirmButtonEventHandler += (s, obj) =>
                {
                    popup.PageClosedTaskCompletionSource.TrySetResult(true);
                };

                inputView.CancelButtonEventHandler += (s, obj) =>
                {
                    popup.PageClosedTaskCompletionSource.TrySetResult(false);
                };

                // This method pushes the popup, awaits the answer and pops the popup itself; the
                // view's buttons only complete the task.
                await Navigation.PushPopupAsync(popup);

                var confirm = await popup.PageClosedTask;

                await Navigation.PopPopupAsync();

                if (confirm)
                {
                    IStoreManager sm = StoreManager.Instance;

                    // Capacity is read again from the store with its second argument true, because
                    // the popup may have stayed open for some time.
                    var realSessionTime = await sm.SessionTimeStore.GetItemAsync(currentSession.Id, true);

                    if (!realSessionTime.IsBookedOut)
                    {
                        if (conflictSession != null)
                        {
                            // The old booking is removed before the new one is inserted. If the
                            // insert then fails, the old slot is re-added so the
                            // agenda doesn't end up empty.
                            await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(conflictSession.Id, false));

                            conflictSession.SessionTime.IsUserSchedule = false;

                            // Subscribers get the removed booking with false. Each later re-add of
                            // the same booking sends the same message with true.
                            MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", false);
                        }

                        UserSchedule newUserScheduleItem = null;

                        try
                        {
                            // Three outcomes follow. The insert succeeds; or it returns null and
                            // the old time is booked again; or it throws and is handled below. For
                            // example, the old Tuesday slot is removed, the Wednesday insert
                            // returns null, and Tuesday is re-added and announced with true.
                            newUserScheduleItem = await AddItemToSchedule(currentSession, sm);

                            if (newUserScheduleItem != null)
                            {
                                currentSession.IsUserSchedule = true;
                            }
                            else if (await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", true);
                            }

                        }
                        catch (MobileServiceInvalidOperationException ex)
                        {
                            // The server body is shown, or ex.Message when the body is empty, and
                            // then the old booking is re-inserted and announced. If that re-insert
                            // also throws, the exception leaves this try, skips the reload below,
                            // and is only logged by the outer catch.
                            var resultString = await ex.Response.Content.ReadAsStringAsync() ?? "There are no more spaces available in this session.";

                            if (newUserScheduleItem != null && newUserScheduleItem.Session != null && newUserScheduleItem.Session.Type != null && newUserScheduleItem.Session.Type.StartsWith("Hands-on Lab session"))
                                UserDialogs.Instance.Alert("Session is full. Please refer to open labs program during which most of the labs will be repeated", "Error", "Ok");
                            else if (string.IsNullOrEmpty(resultString))
                            {
                                resultString = ex.Message;
                                UserDialogs.Instance.Alert(resultString.Trim('\"') + " There is no waiting list available", "Error", "Ok");
                            }
                            else UserDialogs.Instance.Alert(resultString.Trim('\"') + " There is no waiting list available", "Error", "Ok");

                            newUserScheduleItem = await AddItemToSchedule(conflictSession.SessionTime, sm);

                            if (newUserScheduleItem != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", true);
                            }
                        }
                        catch (Exception e)
                        {
                            UserDialogs.Instance.Alert(e.Message, "Error", "ok");

                            // The old booking is re-inserted only while newUserScheduleItem is
                            // still null, which is the case whenever AddItemToSchedule itself
                            // threw.
                            if (newUserScheduleItem == null && await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", true);
                            }
                        }

                       

                        // Reached after any of the three outcomes, unless a re-insert threw. The
                        // shared list is reloaded once here.
                        App.UserSessionPropertyChanged = true;
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync(false);
                        return;
                    }
                    else
                    {
                        // If currentSession has filled up, the swap ends silently and the old
                        // booking is left untouched.
                        return;
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors from the popup or the removal are only written to the console; the user
                // sees no alert.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                swappingTimes = false;
            }

        }

        /// <summary>
        /// Same flow as SwapSessionTimes for a different session that overlaps in time, with its
        /// own re-entry flag and dialog text. Its MobileServiceInvalidOperationException path has
        /// no separate branch for an empty response body.
        /// </summary>
        public async Task ResolveConflict(SessionTime currentSession, UserSchedule conflictSession)
        {
            if (!resolvingConflict) resolvingConflict = true; else return;

            try
            {
                // if the conflicting session can't be removed, we need to alert the user

                if (!conflictSession.SessionTime.IsEnabled)
                {
                    UserDialogs.Instance.Alert("There is a conflicting session <" + conflictSession.Session.Title + "> which cannot be removed from your schedule.", "Warning", "Ok");
                    return;
                }

                var inputView = new SessionConflictView("Session Conflict", "You cannot add two sessions for the same time period. You are currently scheduled to attend <" + conflictSession.Session.Title + "> at this time\n\nDo you want to replace with <" + currentSession.Session.Title + "> now? This will remove <" + conflictSession.Session.Title + "> from your Personal Agenda", "Replace", "Cancel");

                var popup = new InputAlertDialogBase<bool>(inputView, 255);

                inputView.ConfirmButtonEventHandler += (s, obj) =>
                {
                    popup.PageClosedTaskCompletionSource.TrySetResult(true);
                };

                inputView.CancelButtonEventHandler += (s, obj) =>
                {
                    popup.PageClosedTaskCompletionSource.TrySetResult(false);
                };

                await Navigation.PushPopupAsync(popup);

                var confirm = await popup.PageClosedTask;

                await Navigation.PopPopupAsync();

                if (confirm)
                {
                    IStoreManager sm = StoreManager.Instance;

                    // Read fresh from the store after the popup closes, because the seats may have
                    // changed while the user decided.
                    var realSessionTime = await sm.SessionTimeStore.GetItemAsync(currentSession.Id, true);

                    if (!realSessionTime.IsBookedOut)
                    {
                        if (conflictSession != null)
                        {
                            // The overlapping booking is removed before the insert, so a failed
                            // insert leaves a gap until the re-insert below fills it.
                            await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(conflictSession.Id, false));

                            conflictSession.SessionTime.IsUserSchedule = false;

                            MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", false);
                        }

                        UserSchedule newUserScheduleItem = null;

                        try
                        {
                            newUserScheduleItem = await AddItemToSchedule(currentSession, sm);

                            if (newUserScheduleItem != null)
                            {
                                currentSession.IsUserSchedule = true;
                            }
                            else if (await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", true);
                            }

                        }
                        catch (MobileServiceInvalidOperationException ex)
                        {
                            // A null body falls back to the fixed text; an empty body is shown as
                            // it is, with the no-waiting-list suffix after it.
                            var resultString = await ex.Response.Content.ReadAsStringAsync() ?? "There are no more spaces available in this session.";

                            if (newUserScheduleItem != null && newUserScheduleItem.Session != null && newUserScheduleItem.Session.Type != null && newUserScheduleItem.Session.Type.StartsWith("Hands-on Lab session"))
                                UserDialogs.Instance.Alert("Session is full. Please refer to open labs program during which most of the labs will be repeated", "Error", "Ok");

                            else UserDialogs.Instance.Alert(resultString.Trim('\"') + " There is no waiting list available", "Error", "Ok");

                            // Re-inserts the booking removed above and announces it with true. If
                            // this insert throws, the exception leaves this try and reaches the
                            // outer catch.
                            newUserScheduleItem = await AddItemToSchedule(conflictSession.SessionTime, sm);

                            if (newUserScheduleItem != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", true);
                            }
                        }
                        catch (Exception e)
                        {
                            UserDialogs.Instance.Alert(e.Message, "Error", "ok");

                            // As in SwapSessionTimes, the old booking comes back only when the new
                            // insert did not return an item.
                            if (newUserScheduleItem == null && await AddItemToSchedule(conflictSession.SessionTime, sm) != null)
                            {
                                conflictSession.SessionTime.IsUserSchedule = true;
                                MessagingCenter.Send<UserSchedule, bool>(conflictSession, "UnselectUserSchedule", true);
                            }
                        }

                        
                        App.UserSessionPropertyChanged = true;
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync(false);
                        return;
                    }
                    else
                    {
                        return;
                    }

                }



            }
            catch (Exception ex)
            {
                // Only logged to the console; the re-entry flag is still cleared by the finally
                // block.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                resolvingConflict = false;
            }

        }

        /// <summary>
        /// async void handler for AddToCalendarCommand. It checks or requests calendar permission,
        /// asks for confirmation, then writes the session into the first editable device calendar.
        /// Failures end in a toast, and the finally block clears IsBusy on every exit.
        /// </summary>
        private async void AddToCalendarAsync()
        {
            try
            {
                var eventToAdd = Content.SessionTimeObject;

                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Calendar);

                if (status != PermissionStatus.Granted)
                {
                    // When the plugin reports that a rationale should be shown, an explanation
                    // alert comes before the system permission request.
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Calendar))
                    {
                        await UserDialogs.Instance.AlertAsync(AppResources.PermissionsRequestString + " calendar",
                            AppResources.PermisionRequiredTitle, AppResources.Ok);
                    }

                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Calendar);
                    // The request result for Calendar replaces the status that was checked first.
                    status = results[Permission.Calendar];
                }

                if (status == PermissionStatus.Granted)
                {
                    var confirm = await UserDialogs.Instance.ConfirmAsync(
                        new ConfirmConfig()
                        {
                            Message = "Are you sure you want to add this event to your local calendar",
                            OkText = "Ok",
                            CancelText = "Cancel"
                        }
                   );

                    if (confirm)
                    {
                        // A tap made while another busy operation is running returns here, after
                        // the user has already confirmed.
                        if (IsBusy)
                            return;

                        IsBusy = true;

                        if (eventToAdd == null)
                            eventToAdd = CurrentEvent;

                        // Calendars are looked up at most until one is found. A null after the
                        // lookup means either no editable calendar or a failed lookup, and both
                        // get the same toast.
                        if (CurrentCalendar == null)
                            await FetchCalendars();

                        if (CurrentCalendar == null)
                        {
                            UserDialogs.Instance.Toast("Something went wrong while attempting to access the local Calendar.", Globals.ToastLength);
                            return;
                        }

                        // Uses the unshifted local start time: a 09:00 session checked at 09:05 is
                        // refused.
                        if (eventToAdd.StartDateTime < DateTime.Now)
                        {
                            UserDialogs.Instance.Toast("Unable to add past events.", Globals.ToastLength);
                            return;
                        }

                        // Both times are moved back one hour and then only relabelled as UTC, not
                        // converted. A 14:00 start becomes 13:00 with Kind Utc.
                        var calendarEvent = new CalendarEvent
                        {
                            Name = eventToAdd?.Session.Title ?? "My ZALVINIA Scheduled Event",
                            Location = eventToAdd?.Location ?? "Location Unknown",
                            Description = eventToAdd?.Session.Description ?? "No Detail Added",
                            Start = DateTime.SpecifyKind(eventToAdd.StartDateTime.AddHours(-1), DateTimeKind.Utc),
                            End = DateTime.SpecifyKind(eventToAdd.EndDateTime.AddHours(-1), DateTimeKind.Utc)
                        };

                        // After this call, a null ExternalID on the event is taken as failure.
                        await CrossCalendars.Current.AddOrUpdateEventAsync(CurrentCalendar, calendarEvent);

                        if (calendarEvent.ExternalID != null)
                            UserDialogs.Instance.Toast("Event has been added to Calendar successfully.", Globals.ToastLength);
                        else
                            UserDialogs.Instance.Toast("Something went wrong while attempting to add Event to Calendar.", Globals.ToastLength);
                    }
                }
                else if (status != PermissionStatus.Unknown)
                {
                    await UserDialogs.Instance.AlertAsync("Permission Denied",
                        "Can not continue, try again.", "OK");
                }

            }
            catch (Exception)
            {
                UserDialogs.Instance.Toast("Something went wrong while attempting to add Event to Calendar.", Globals.ToastLength);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Returns true whenever the lookup does not throw, even if no calendar can edit events.
        /// Callers must check CurrentCalendar rather than rely on the result.
        /// </summary>
        private async Task<bool> FetchCalendars()
        {
            try
            {
                var calendars = await CrossCalendars.Current.GetCalendarsAsync();
                CurrentCalendar = calendars?.Where(x => x.CanEditEvents == true)?.FirstOrDefault();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<SinglePlacemark> GetRoomLocation(string location)
        {
            // Loads the placemark list from AmenitiesDS and stores the first placemark whose Name
            // exactly equals Content.Location. If none matches, PlacemarkContent becomes null and
            // the map commands show the no-placemark alert.
            var singlePlacemarkList = await AmenitiesDS.GetSinglePlacemarksList(false);
            PlacemarkContent = singlePlacemarkList.FirstOrDefault(x => x.Name == Content.Location);
            return PlacemarkContent;
        }

        /// <summary>
        /// Needs internet, a connected Bluetooth service and a placemark, checked in that order.
        /// With all three, the placemark goes into MeridianGlobals.GetMapPlacemark and the native
        /// navigation message is sent with Context as sender. With no placemark, the page shows an
        /// alert.
        /// </summary>
        public void StartDirections()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
            }
            else
            {
                bluetoothConnection.CheckBluetoothConnection();

                if (!bluetoothConnection.IsConnected)
                {
                    MessagingHelper.SendBluetoothOfflineMessage();
                }
                else if (PlacemarkContent != null)
                {
                    Meridian.MeridianGlobals.GetMapPlacemark = PlacemarkContent;
                    Xamarin.Forms.MessagingCenter.Send<Page, Meridian.NativeNavigationArgs>(Context, Meridian.MeridianMessages.NativeNavigationMessage, new Meridian.NativeNavigationArgs(null));
                }
                else
                {
                    Context.DisplayAlert(AppResources.LocationUnavailable, AppResources.NoPlacemark, AppResources.Ok);
                }
            }
        }

        //set placemark
        private void ShowPlacemark()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
            }
            else
            {
                bluetoothConnection.CheckBluetoothConnection();

                if (!bluetoothConnection.IsConnected)
                {
                    MessagingHelper.SendBluetoothOfflineMessage();
                }
                else if (PlacemarkContent != null)
                {
                    // Same checks as StartDirections, but the placemark goes into ZoomToLocation
                    // instead of GetMapPlacemark before the same message is sent.
                    Meridian.MeridianGlobals.ZoomToLocation = PlacemarkContent;
                    Xamarin.Forms.MessagingCenter.Send<Page, Meridian.NativeNavigationArgs>(Context, Meridian.MeridianMessages.NativeNavigationMessage, new Meridian.NativeNavigationArgs(null));
                }
                else
                {
                    Context.DisplayAlert(AppResources.LocationUnavailable, AppResources.NoPlacemark, AppResources.Ok);
                }
            }
        }

        /// <summary>
        /// Uses IsBusy as a guard: a tap is dropped while another command holds it. OpenLink is
        /// called without await, so IsBusy is cleared as soon as that call returns.
        /// </summary>
        private void GoToUrlMethod(string obj)
        {
            if (!IsBusy)
            {
                IsBusy = true;
                WebBrowserHelper.OpenLink(obj, Navigation);
            }
            else
                return;
            IsBusy = false;
        }
    }
}
