/*
 * Shows one speaker's profile and lets the speaker edit their bio and whether their email is
 * public. CreateAsync runs the private constructor, which copies the Speaker into bindable
 * properties with fallback text, and then builds the speaker's session list. The edit command
 * opens a popup and waits for Update or Cancel. Update copies the working values into the shared
 * Speaker object and saves it through the store, while Cancel restores the working values from
 * that object. IsSpeaker is only set when CheckIsUserSpeaker is called.
 */
using Acr.UserDialogs;
using System;
using System.Collections.Generic;
using FindAFriend;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms;
using Shared.Models;
using ZALVINIA.Views.Navigation;
using Rg.Plugins.Popup.Extensions;
using FindAFriend.Helpers;
using Shared.Interfaces;
using DataStores;
using ZALVINIA.Views.SessionsScheduler;

namespace ZALVINIA.ViewModels
{
    public class ProfileViewModel : BaseViewModel
    {
       
        /// <summary>
        /// The edit paths read and reset IsEmailPublic, while EmailEnabled is only copied from it
        /// after Update or Cancel, so EmailEnabled reflects the last confirmed choice.
        /// </summary>
        private bool _isPublic;
        public bool IsEmailPublic
        {
            get
            {
                return _isPublic;
            }
            set
            {
                SetProperty(ref _isPublic, value);
            }
        }
        public INavigation Navigation
        {
            get;
            set;
        }
        public Command EditSpeakerProfileCommand
        {
            get;
            set;
        }
        public string Picture { get; set; }
        public string Name { get; set; }
        public string SpeakerTitle { get; set; }
        /// <summary>
        /// _bio is the shown value and _bioEdit the working copy: Update copies the working copy
        /// into the shown value, and Cancel copies the shown value back into the working copy.
        /// </summary>
        private string _bio;
        private string _bioEdit;

        public string BioSummary
        {
            get { return _bio; }
            set { SetProperty(ref _bio, value); }
        }

        public string BioSummaryEdit
        {
            get { return _bioEdit; }
            set { SetProperty(ref _bioEdit, value); }
        }
        public string LinkedInUrl { get; set; }
        public bool LinkedInEnabled { get; set; }
        public string Email { get; set; }
        public List<SessionTime> SessionList
        {
            get;
            set;
        }

        private bool _emailEnabled = false;
        public bool EmailEnabled
        {
            get
            {
                return _emailEnabled;
            }
            set
            {
                SetProperty(ref _emailEnabled, value);
            }
        }
        /// <summary>
        /// Held by reference and changed in place on Update, so whoever passed this Speaker sees
        /// the new Bio and EmailPublic as soon as the user confirms, before the save finishes.
        /// </summary>
        private Speaker localSpeaker;

        private bool _isSpeaker;
        public bool IsSpeaker
        {
            get
            {
                return _isSpeaker;
            }
            set
            {
                SetProperty(ref _isSpeaker, value);
            }
        }
        /// <summary>
        /// Private, so callers go through CreateAsync, which also fills SessionList. The platform
        /// is checked once here, so the command's popup variant is fixed for the life of this
        /// instance.
        /// </summary>
        private ProfileViewModel(Speaker item)
        {
            if (Device.RuntimePlatform == "iOS")
                EditSpeakerProfileCommand = new Command(async (x) => await ExecuteEditProfileIOSAsync(x));
            else
                EditSpeakerProfileCommand = new Command(async (x) => await ExecuteEditProfileAsync(x));

            localSpeaker = item;
            IsEmailPublic = localSpeaker.EmailPublic;
            EmailEnabled = IsEmailPublic;

            // A null or empty URL falls back to a bundled image name.
            if (!string.IsNullOrEmpty(item.PhotoURL))
            {
                Picture = item.PhotoURL;
            }
            else
            {
                Picture = "user.png";
            }
            if (!string.IsNullOrEmpty(item.Bio))
            {
                BioSummary = item.Bio;
                BioSummaryEdit = BioSummary;
            }
            else
            {
                BioSummary = "The Speaker has not uploaded a bio.";
                BioSummaryEdit = BioSummary;
            }
            if (!string.IsNullOrEmpty(item.JobTitle))
            {
                SpeakerTitle = item.JobTitle;
            }
            else
            {
                SpeakerTitle = "No Title Available.";
            }
            
            Name = item.FullName;            
           
            Email = item.Email;
            // Starts empty; GetSessonListPerSpeakerAsync fills it.
            SessionList = new List<SessionTime>();
        }

        private async Task ExecuteEditProfileAsync(object x)
        {
            var inputView = new EditSpeakerProfile(localSpeaker);
            InputAlertDialogBase<bool> popup = new InputAlertDialogBase<bool>(inputView, 255);
            // The popup's task completes with true on Update and false on Cancel; a second press
            // before the popup closes is ignored.
            inputView.UpdateButtonEventHandler += (sender, obj) =>
            {
                popup.PageClosedTaskCompletionSource.TrySetResult(true);
            };

            inputView.CancelButtonEventHandler += (sender, obj) =>
            {
                popup.PageClosedTaskCompletionSource.TrySetResult(false);
            };
            await Navigation.PushPopupAsync(popup);
            // Execution stops here until one of the two handlers completes the task, and the popup
            // stays on the stack until PopPopupAsync below.
            var confirm = await popup.PageClosedTask;
            if (confirm)
            {
                // The bio and email choice are written onto localSpeaker before the save, because
                // UpdateSpeakerProfile sends that object as it stands.
                BioSummary = BioSummaryEdit;
                localSpeaker.Bio = BioSummary;
                localSpeaker.EmailPublic = IsEmailPublic;
                EmailEnabled = IsEmailPublic;
                await UpdateSpeakerProfile(localSpeaker); 
            }
            else
            {
                BioSummaryEdit = BioSummary;
                IsEmailPublic = localSpeaker.EmailPublic;
                EmailEnabled = IsEmailPublic;
            }

            // Runs after the save has been awaited, so the popup stays open while IsBusy is set.
            await Navigation.PopPopupAsync();
            
        }


        /// <summary>
        /// Same flow as ExecuteEditProfileAsync, built on the iOS edit view.
        /// </summary>
        private async Task ExecuteEditProfileIOSAsync(object x)
        {
            var inputView = new EditSpeakerProfile_iOS(localSpeaker);
            InputAlertDialogBase<bool> popup = new InputAlertDialogBase<bool>(inputView, 255);
            inputView.UpdateButtonEventHandler += (sender, obj) =>
            {
                popup.PageClosedTaskCompletionSource.TrySetResult(true);
            };

            inputView.CancelButtonEventHandler += (sender, obj) =>
            {
                popup.PageClosedTaskCompletionSource.TrySetResult(false);
            };
            await Navigation.PushPopupAsync(popup);
            var confirm = await popup.PageClosedTask;
            if (confirm)
            {
                BioSummary = BioSummaryEdit;
                localSpeaker.Bio = BioSummary;
                localSpeaker.EmailPublic = IsEmailPublic;
                EmailEnabled = IsEmailPublic;
                await UpdateSpeakerProfile(localSpeaker);
            }
            else
            {
                BioSummaryEdit = BioSummary;
                IsEmailPublic = localSpeaker.EmailPublic;
                EmailEnabled = IsEmailPublic;
            }

            await Navigation.PopPopupAsync();

        }

        /// <summary>
        /// The list is built only when SpeakerSessions is null, and the enabled and schedule flags
        /// are then set on whatever SessionList holds.
        /// </summary>
        public async Task GetSessonListPerSpeakerAsync()
        {
            if (localSpeaker.SpeakerSessions == null)
            {
                foreach (var session in App.Sessions)
                {
                    foreach (var sessionTime in session.SessionTimes)
                    {

                        // The speaker test is per session but runs inside the loop over its times,
                        // so every time of a matching session is added. Names match only when they
                        // are equal ordinally, which is case-sensitive.
                        if (session.Speakers != null && session.Speakers.Any(sp => string.Compare(sp.FullName, localSpeaker.FullName, StringComparison.Ordinal) == 0))
                        {
                            SessionList.Add(sessionTime);
                        }
                    }
                }

                //Logic to sort sessions list.  Sort by datetime, time end, then type.  
                var orderedList = SessionList.ToList().OrderBy(x => x.StartDateTime).ThenByDescending(x => x.EndDateTime).ThenBy(x => x.Session.Type);
                // The ordering reads from the ToList copy, so clearing SessionList here does not
                // empty it before the loop below enumerates it. For example, two times that both
                // start at 9:00, one ending at 10:00 and one at 11:00, are ordered with the 11:00
                // one first. Times that also share an end are then ordered by session Type.
                SessionList.Clear();
                foreach (var s in orderedList)
                {
                    SessionList.Add(s);
                }
            }

            foreach (var s in SessionList)
            {
                // Each call resets IsEnabled first, while IsUserSchedule is only ever set to true
                // here and never cleared.
                s.IsEnabled = true;
                // ToUpper makes the CORE check case-insensitive. Times whose start is earlier than
                // the current local time are disabled.
                if (s.Session.Type.ToUpper() == "CORE" || s.StartDateTime < System.DateTime.Now)
                    s.IsEnabled = false;
                //Check to see if it is on the user's schedule.
                if (s.IsEnabled)
                {
                    // A time counts as scheduled when any of the user's sessions has a SessionId
                    // equal to this session's Code.
                    if (App.UserSessions.Any(x => x.SessionId == s.Session.Code))
                    {
                        s.IsUserSchedule = true;
                    }
                }
            }
        }
        public void CheckIsUserSpeaker()
        {
            // When no user is logged in the right side is null, and a null reference never
            // matches, so no speaker is treated as the current user.
            var userRef = App.LoggedInUser?.FirstOrDefault()?.UserRef;
            if (userRef != null && localSpeaker.UserRef == userRef)
            {
                IsSpeaker = true;
            }
            else
                IsSpeaker = false;
        }
        /// <summary>
        /// A save that throws is written to the console and the user is told; the local changes
        /// remain in place.
        /// </summary>
        public async Task UpdateSpeakerProfile(Speaker item)
        {
            try
            {
                IsBusy = true;
                IStoreManager storeManager = StoreManager.Instance;
                if (item != null)
                {
                    // A null item skips the save, but IsBusy is still switched on and off.
                    await storeManager.SpeakerStore.UpdateAsync(item);
                }
            }
            catch (Exception e)
            {
                // Only the exception message reaches the console, not its stack trace.
                Console.WriteLine(e.Message);
                await UserDialogs.Instance.AlertAsync("Your profile could not be updated. Please try again.", Resx.AppResources.Error, Resx.AppResources.Ok);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The instance returned already has its sessions loaded, but IsSpeaker stays false until
        /// CheckIsUserSpeaker runs.
        /// </summary>
        public static async Task<ProfileViewModel> CreateAsync(Speaker item)
        {
            var pvm = new ProfileViewModel(item);
            await pvm.GetSessonListPerSpeakerAsync();
            return pvm;
        }
    }
}
