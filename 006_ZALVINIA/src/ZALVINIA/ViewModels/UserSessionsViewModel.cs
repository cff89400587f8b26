/*
 * Backs one day's list of the user's scheduled sessions or, in feedback mode, that day's pending
 * surveys. The two-argument constructor fixes the day and the mode and builds commands that
 * capture them. ExecuteLoadSessionsAsync refreshes App.UserSessions or App.SurveyList, keeps the
 * items whose start falls on that weekday, sets their display flags and fills DailySessions in
 * start-time order. The removal methods act on SelectedSession and update both the store and
 * DailySessions. SearchedUserSessions filters DailySessions by searchText. IsSelected and
 * CurrentIcon supply the day tab's icon.
 */
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using Plugin.Share;
using Shared.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ZALVINIA.DataStores;
using ZALVINIA.Helpers;
using Xamarin.Forms;
using XamSvg.Shared;
using XamSvg.XamForms;
using Platform;
using Xamarin.Essentials;

namespace ZALVINIA.ViewModels
{
    /// <summary>
    /// User Sessions View Model.
    /// </summary>
    public class UserSessionsViewModel : BaseViewModel, IIconChange
    {
        #region Fields
        public ObservableCollection<UserSchedule> _dailySessions;
        public UserSchedule _selectedSession;
        public List<UserSchedule> _dailySessionsSearched;
        public bool _pageEnabled;
        public bool _itemInUserSchedule;
        public bool _noContent;
        public bool _isFeedback;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Exception Surveys list.
        /// </summary>
        public List<UserSchedule> ExceptionSurveys { get; set; }
        /// <summary>
        /// Gets or sets Daily Sessions.
        /// </summary>
        /// <value>Daily Sessions.</value>
        public ObservableCollection<UserSchedule> DailySessions
        {
            get => _dailySessions;
            set => SetProperty(ref _dailySessions, value);
        }

        public UserSchedule SelectedSession
        {
            get => _selectedSession;
            set => SetProperty(ref _selectedSession, value);
        }

        /// <summary>
        /// Gets or sets Search results.
        /// </summary>
        /// <value>Searched Daily Sessions.</value>
        public List<UserSchedule> DailySessionsSearched
        {
            get => _dailySessionsSearched;
            set => SetProperty(ref _dailySessionsSearched, value);
        }

        /// <summary>
        /// Gets or sets IsBusyActivity.
        /// </summary>
        /// <value>Set to true when processing.</value>
        private bool isBusyActivity = false;
        /// <summary>
        /// Guards only the removal actions, while IsBusy guards loading. A load and a removal can
        /// therefore overlap, but two removals cannot.
        /// </summary>
        public bool IsBusyActivity
        {
            get
            {
                return isBusyActivity;
            }
            set
            {
                SetProperty(ref isBusyActivity, value);
            }
        }
        /// <summary>
        /// Cleared while a removal runs and restored in that method's finally block, including
        /// after an early offline return.
        /// </summary>
        public bool PageEnabled
        {
            get => _pageEnabled;
            set => SetProperty(ref _pageEnabled, value);
        }

        /// <summary>
        /// Gets or sets ItemInUserSchedule.
        /// </summary>
        /// <value>True when the item is personally scheduled.</value>
        public bool ItemInUserSchedule
        {
            get => _itemInUserSchedule;
            set => SetProperty(ref _itemInUserSchedule, value);
        }

        /// <summary>
        /// Gets or sets NoContent.
        /// </summary>
        /// <value>True when there are no sessions in the frontend observable collection.</value>
        public bool NoContent
        {
            get => _noContent;
            set => SetProperty(ref _noContent, value);
        }

        /// <summary>
        /// Day of the Week active.
        /// </summary>
        /// <value>Day of the week extended runtime (Sunday - Saturday).</value>
        public System.DayOfWeek Dow { get; set; }

        public bool IsFeedback
        {
            get => _isFeedback; set => SetProperty(ref _isFeedback, value);
        }

        public ICommand LoadSessionsCommand { get; private set; }
        public ICommand RemoveFeedbackItemCommand { get; private set; }
        public ICommand SearchCommand { get; private set; }
        public ICommand RemoveSessionFromUserScheduleAsyncCommand { get; private set; }
        #endregion

        #region Constructors

        /// <summary>
        /// The commands capture dow and isFeedback as they were at construction. Changing Dow or
        /// IsFeedback later does not change what the commands load or how removal behaves.
        /// </summary>
        public UserSessionsViewModel(System.DayOfWeek dow, bool isFeedback) : this()
        {
            DailySessions = new ObservableCollection<UserSchedule>();
            LoadSessionsCommand = new Command(async () => await ExecuteLoadSessionsAsync(dow, isFeedback));
            RemoveFeedbackItemCommand = new Command(async () => await RemoveFeedbackItemAsync());
            RemoveSessionFromUserScheduleAsyncCommand = new Command(async () => await RemoveSessionFromUserScheduleAsync(isFeedback));
            Dow = dow;
            IsFeedback = isFeedback;
            // Holds the enum name, for example "Tuesday", which CurrentIcon uses as the file-name
            // prefix.
            _dow = dow.ToString();
            PageEnabled = true;
        }

         /// <summary>
         /// Leaves DailySessions and the commands null. Loading, searching or removing needs the
         /// two-argument constructor, because each of them uses DailySessions.
         /// </summary>
         public UserSessionsViewModel()
        {

        }

        #endregion

        //Interface function
        bool isSelected;
        string _dow;
        public bool IsSelected
        {
              get => isSelected;

              set
                {                
                   if (SetProperty(ref isSelected, value))
                   {
                     
                   }
                }
            
        }
        /// <summary>
        /// Built from the day name and the selection, for example "Tuesday_wht.png" when selected
        /// and "Tuesday_gry.png" otherwise.
        /// </summary>
        public string CurrentIcon => IsSelected ? _dow + "_wht.png": _dow + "_gry.png";
         

        #region Properties
        /// <summary>
        /// Builds a new collection on every read, so changes to DailySessions show up on the next
        /// read. If DailySessions is empty, the result is empty. An empty searchText matches every
        /// item, because Contains("") is true.
        /// </summary>
        public ObservableCollection<UserSchedule> SearchedUserSessions
        {
            get
            {
                ObservableCollection<UserSchedule> newList = new ObservableCollection<UserSchedule>();
                if (DailySessions.Count != 0)
                {
                    // Matching ignores case for every field except DisplayedTime, which is
                    // compared as written. Title, DisplaySpeakerList, Id and Code are not
                    // null-checked and must be set on every session. The later fields may be null
                    // and are then skipped.
                    var q = DailySessions.Where(x => x.Session.Title.ToLower().Contains(searchText.ToLower())
                                       || x.Session.DisplaySpeakerList.ToLower().Contains(searchText.ToLower())
                                       || x.Session.Id.ToLower().Contains(searchText.ToLower())
                                       || x.Session.Code.ToLower().Contains(searchText.ToLower())
                                       || x.SessionTime.DisplayedTime.Contains(searchText)
                                       || (x.Session.TracksString != null && x.Session.TracksString.ToLower().Contains(searchText.ToLower()))
                                       || (x.Session.SessionIdTitle != null && x.Session.SessionIdTitle.ToLower().Contains(searchText.ToLower()))
                                       || (x.Session.KnowledgeCreditGroup != null && x.Session.KnowledgeCreditGroup.ToLower().Contains(searchText.ToLower()))
                                       || (x.Session.TechnicalLevel != null && x.Session.TechnicalLevel.ToLower().Contains(searchText.ToLower()))
                                       || (x.Session.Audience != null && x.Session.Audience.ToLower().Contains(searchText.ToLower()))
                                       || (x.Session.InterestAreasString != null && x.Session.InterestAreasString.ToLower().Contains(searchText.ToLower()))).ToList();
                    foreach (var item in q)
                    {
                        newList.Add(item);
                    }
                }
                return newList;
            }
        }
        #endregion

        /// <summary>
        /// Returns at once if another removal is running. The selected item is read before the
        /// confirmation dialog, so a selection change during the dialog does not change which item
        /// is removed.
        /// </summary>
        protected async Task RemoveFeedbackItemAsync()
        {
            if (IsBusyActivity)
                return;
            IsBusyActivity = true;

            try
            {
                PageEnabled = false;
                var selectedItem = SelectedSession;
                var sm = StoreManager.Instance;

                var userStore = await sm.UserScheduleStore.GetItemsAsync();

                var confirm = await UserDialogs.Instance.ConfirmAsync("Removing the feedback item can not be undone, however feedback can still be sent from the User Session Page.",
                                                                        "Remove Feedback Item", "Remove", "Cancel");


                if (confirm)
                {
                    // The flag is set before the store update so that the stored record carries
                    // it. If the update throws, the item stays in DailySessions, because the
                    // removal from the list comes after it.
                    selectedItem.FeedbackSkipped = true;
                    await sm.UserScheduleStore.UpdateAsync(selectedItem);
                    DailySessions.Remove(selectedItem);
                }
                else
                {
                }

            }
            catch (Exception ex)
            {
                // Errors are reported to App Center and not rethrown. The finally block still
                // unlocks the page.
                Crashes.TrackError(ex);
            }
            finally
            {
                IsBusyActivity = false;
                PageEnabled = true;
            }
        }

        /// <summary>
        /// Needs internet access. In schedule mode it deletes the stored record and refreshes
        /// App.UserSessions. In feedback mode it marks the survey as skipped, the same way
        /// RemoveFeedbackItemAsync does.
        /// </summary>
        protected internal async Task RemoveSessionFromUserScheduleAsync(bool isFeedback)
        {
            if (IsBusyActivity)
                return;
            IsBusyActivity = true;
            
            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    ZALVINIA.Helpers.MessagingHelper.SendOfflineMessage();
                    // A return inside try still runs the finally block, so IsBusyActivity and
                    // PageEnabled are reset even when offline.
                    return;
                }

                PageEnabled = false;
                var selectedItem = SelectedSession;
                var sm = StoreManager.Instance;
                if (!isFeedback)
                {

                    bool result = await UserDialogs.Instance.ConfirmAsync(
                            new ConfirmConfig()
                            {
                                Message = Resx.AppResources.RemoveFromSchedule,
                                OkText = "Ok",
                                CancelText = "Cancel"
                            });

                    if (result)
                    {
                        // The record to delete is fetched from the store by the selected item's
                        // Id, and that stored copy is what gets removed.
                        await sm.UserScheduleStore.RemoveAsync(await sm.UserScheduleStore.GetItemAsync(selectedItem.Id));
                        selectedItem.SessionTime.IsUserSchedule = false;
                        DailySessions.Remove(selectedItem);
                        // Reloads the shared App.UserSessions so that it matches the store after
                        // the deletion.
                        App.UserSessions = await sm.UserScheduleStore.GetItemsAsync();
                    }
                }
                else
                {
                    var confirm = await UserDialogs.Instance.ConfirmAsync("Removing the feedback item can not be undone, however feedback can still be sent from the User Session Page.",
                                                                        "Remove Feedback Item", "Remove", "Cancel");
                    if (confirm)
                    {
                        selectedItem.FeedbackSkipped = true;
                        await sm.UserScheduleStore.UpdateAsync(selectedItem);
                        DailySessions.Remove(selectedItem);
                    }
                    else
                    {
                        // When removal is cancelled, the item is flagged as scheduled again, so it
                        // stays shown as part of the schedule.
                        selectedItem.SessionTime.IsUserSchedule = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, null);
            }
            finally
            {
                IsBusyActivity = false;
                PageEnabled = true;
            }
        }

        /// <summary>
        /// Has a side effect: it replaces the shared App.UserSessions and returns that same
        /// sequence.
        /// </summary>
        protected async Task<IEnumerable<UserSchedule>> GetUserSessionsAsync()
        {
            App.UserSessions = await Globals.StoreManagerInstance.UserScheduleStore.GetItemsAsync();

            return App.UserSessions;
        }

        /// <summary>
        /// Execute the command to load sessions asynchronous.
        /// </summary>
        /// <param name="dow">Dayofweek for requested sessions.</param>
        /// <param name="isFeedback">Isfeedback set to true to view survey list.</param>
        /// <returns>Must await in viewcontroller.</returns>
        public async Task ExecuteLoadSessionsAsync(System.DayOfWeek dow, bool isFeedback)
        {
            // A second call made while a load is running returns at once without reloading.
            if (IsBusy)
                return;
            IsBusy = true;
            NoContent = false;
            try
            {
                // The offline check applies only when offline display is not allowed. Returning
                // here leaves DailySessions untouched, because clearing happens below, and the
                // finally block still resets IsBusy.
                if (!Globals.AllowOfflineDataDisplay && Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    ZALVINIA.Helpers.MessagingHelper.SendOfflineMessage();
                    return;
                }

                // Cleared before the fetch, so the bound list is empty while the store call is
                // awaited.
                DailySessions.Clear();
                ObservableCollection<UserSchedule> UnorderedScheduleCollection = new ObservableCollection<UserSchedule>();
                if (!isFeedback)
                {
                    await GetUserSessionsAsync();
                }
                else
                {
                    App.SurveyList.Clear();
                    App.SurveyList = await Globals.StoreManagerInstance.SurveyStore.GetItemsListAsync(true);
                }

                if (!isFeedback)
                {
                    foreach (var item in App.UserSessions)
                    {
                        // A session with no PublicViewPrivateSchedule value is enabled. Otherwise
                        // every logged-in user's array must contain that value. For example, value
                        // 2 with arrays [1,2] and [2] gives true, but adding a user with [1] gives
                        // false. With no logged-in users, All returns true.
                        var isEnabled = item.Session.PublicViewPrivateSchedule.HasValue ? App.LoggedInUser.All(u => Array.Exists(u.PublicViewPrivateScheduleArr, p => p == item.Session.PublicViewPrivateSchedule.Value) == true) : true;
                        // Only the weekday is compared, so sessions on the same weekday in
                        // different weeks all match.
                        if (item.SessionTime.StartDateTime.DayOfWeek == dow)
                        {

                            item.SessionTime.IsUserSchedule = true;
                            item.SessionTime.ToggleSwitchVisible = true;
                            item.SessionTime.FeedbackRemoveVisable = false;
                            // IsUserSchedule was just set to true, so the first branch is always
                            // taken. The item is enabled only when UserChoice has a value and
                            // isEnabled is true.
                            item.SessionTime.IsEnabled = item.SessionTime.IsUserSchedule == true ? item.UserChoice.HasValue && isEnabled : isEnabled;
                            UnorderedScheduleCollection.Add(item);

                        }
                    }
                }
                else
                {
                    // the session (speaker) is not really a speaker, but a way to make the survey item appear correctly in the display
                    Speaker speaker = new Speaker();
                    // One placeholder speaker is shared by every survey item built in this load.
                    speaker.FullName = "Fill in for free gift...";
                    List<Speaker> speakersList = new List<Speaker>();
                    speakersList.Add(speaker);

                    foreach (var item in App.SurveyList)
                    {
                        // Only surveys that are not completed and have a survey URL become list
                        // items.
                        if (item.Completed == false && !String.IsNullOrEmpty(item.AttendeeSurveyUrl))
                        {
                            // create a userSchedule object for the survey
                            if (item.SessionTime == null)
                            {
                                // A survey with no SessionTime is matched on its own StartDateTime
                                // and gets a new SessionTime built from its dates.
                                if (item.StartDateTime.DayOfWeek == dow)
                                {
                                    // Create the session object and set the props            
                                    Session exceptionSurveySession = new Session()
                                    {
                                        Title = item.SessionTitle,
                                        Code = item.SessionCode,
                                        Type = "Survey",
                                        Speakers = speakersList
                                    };
                                    // Create the session time object and set the props     
                                    SessionTime exceptionSurveySessionTime = new SessionTime()
                                    {
                                        StartDateTime = item.StartDateTime,
                                        EndDateTime = item.EndDateTime,
                                        Location = "Survey",
                                        ToggleSwitchVisible = false,
                                        FeedbackRemoveVisable = true,
                                        IsUserSchedule = true
                                    };
                                    // Create the userSchedule object and set the props            
                                    UserSchedule exceptionSurveyUserSchedule = new UserSchedule()
                                    {
                                        SurveyUrl = item.AttendeeSurveyUrl,
                                        FeedbackCompleted = item.Completed,
                                        Session = exceptionSurveySession,
                                        SessionTime = exceptionSurveySessionTime,
                                        SurveyIcon = "\uF0EA"
                                    };

                                    UnorderedScheduleCollection.Add(exceptionSurveyUserSchedule); //add the exception survey user schedule to the first list

                                }
                            }
                            else // if it's a session survey
                            {
                                // A session survey reuses the survey's SessionTime object. The
                                // flags set below therefore change that object wherever else it is
                                // referenced.
                                if (item.SessionTime.StartDateTime.DayOfWeek == dow)
                                {
                                    // Create the session object and set the props            
                                    Session sessionSurveySession = new Session()
                                    {
                                        Title = item.SessionTitle,
                                        Code = item.SessionCode,
                                        Type = "Survey",
                                        Speakers = speakersList
                                    };
                                    // Create the userSchedule object and set the props            
                                    UserSchedule sessionSurveyUserScheduleObject = new UserSchedule()
                                    {
                                        SurveyUrl = item.AttendeeSurveyUrl,
                                        FeedbackCompleted = item.Completed,
                                        Session = sessionSurveySession,
                                        SessionTime = item.SessionTime,
                                        SurveyIcon = "\uF0EA"
                                    };

                                    // The URL comes from AttendeeSurveyUrl, which was checked
                                    // above to be non-empty, so this test passes for every item
                                    // that reaches it.
                                    if (!String.IsNullOrEmpty(sessionSurveyUserScheduleObject.SurveyUrl))
                                    {
                                        sessionSurveyUserScheduleObject.SessionTime.ToggleSwitchVisible = false;
                                        sessionSurveyUserScheduleObject.SessionTime.FeedbackRemoveVisable = true;
                                        sessionSurveyUserScheduleObject.SessionTime.IsUserSchedule = true;
                                        UnorderedScheduleCollection.Add(sessionSurveyUserScheduleObject); //add it to the collection of items to display
                                    }
                                }
                            }
                        }
                    }
                }

                // OrderBy is stable, so items with equal start times keep the order in which they
                // were added. NoContent is set only when nothing matched the day.
                if (UnorderedScheduleCollection.Count() > 0)
                {
                    //order all the items regardless of type, exception survey or session survey object, session object, etc.
                    var OrderedScheduleCollection = UnorderedScheduleCollection.OrderBy(x => x.SessionTime.StartDateTime).ToList();

                    // Items are added one at a time to the existing collection instead of
                    // replacing it, so the same collection instance stays bound.
                    foreach (var x in OrderedScheduleCollection)
                    {
                        DailySessions.Add(x);
                    }

                }
                else
                    NoContent = true;

            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, including the offline return and swallowed errors. It resets
                // IsBusy and sends the "Scroll" message with this view model as the sender.
                IsBusy = false;
                MessagingCenter.Send(this, "Scroll");
            }
        }

        /// <summary>
        /// Starts the real time client asynchronous.
        /// </summary>
        /// <returns>Must await in viewcontroller.</returns>
        public async Task StartRealTimeClientAsync()
        {
            // Passes straight through to the shared store manager. StopRealTimeClientAsync below
            // does the same for stopping.
            await Globals.StoreManagerInstance.StartRealTimeClientAsync();
        }

        /// <summary>
        /// Stops the real time client asynchronous.
        /// </summary>
        /// <returns>Must await in viewcontroller.</returns>
        public async Task StopRealTimeClientAsync()
        {
            await Globals.StoreManagerInstance.StopRealTimeClientAsync();
        }
    }
}
