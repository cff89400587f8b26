/*
 * Connects an app user to the shared LocationSharingManager. LoadSharingAccount subscribes to the
 * manager's events and starts a background load of a sharing profile, using UserName when no
 * profile name is given. The manager's callbacks then drive the rest: a loaded or set user is
 * stored in LocationSharingAccount and triggers an invite fetch, a load failure may create the
 * account, and other failures and friend removals become alerts sent through MessagingCenter. A
 * pending invite held in MeridianGlobals is accepted after a successful load. Cleanup detaches the
 * handlers from the manager.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LoginShared;
using Meridian.Models;
using Xamarin.Forms;

namespace Meridian
{
    public class MeridianAppUser : AppUser
    {
        /// <summary>
        /// Re-raised to outside listeners when the manager reports a loaded user or a failure, with
        /// the manager's own event arguments.
        /// </summary>
        public event UserLoadedEventHandler UserLoaded;
        public event FailureEventHandler Failed;

        private LocationSharingManager locationSharingManager;
        public LocationSharingUser LocationSharingAccount;
        private List<ShareInvite> _shareInvites;

        /// <summary>
        /// Overwritten by each LoadSharingAccount call and read only when the manager reports
        /// UserLoadFailed.
        /// </summary>
        public bool CreateMissingAccount;

        public void LoadSharingAccount(bool CreateSharingAccountIMissing = true)
        {
            // Passing null makes the background load fall back to UserName as the profile name.
            LoadSharingAccount(null, CreateSharingAccountIMissing);
        }

        public void LoadSharingAccount(string locationSharingProfileName, bool CreateSharingAccountIMissing = true)
        {
            CreateMissingAccount = CreateSharingAccountIMissing;

            // Handlers are attached before the load starts so that the load's result and failure
            // events reach this object.
            locationSharingManager = LocationSharingManager.Instance;
            locationSharingManager.UserLoaded += LocationSharingManagerOnUserLoaded;
            locationSharingManager.Failed += LocationSharingManagerOnFailed;
            locationSharingManager.UserSet += LocationSharingManagerOnUserSet;
            // ReSharper disable once ImplicitlyCapturedClosure
            Task.Run(() =>
            {
                // Runs on the background task, so UserName is read there rather than at call time;
                // a null or empty name takes it.
                if (string.IsNullOrEmpty(locationSharingProfileName))
                {
                    locationSharingProfileName = UserName;
                }

                locationSharingManager.LoadUser(new LocationSharingUser()
                { FullName = locationSharingProfileName});
                // These two handlers are attached inside the task, only after LoadUser has been
                // called.
                locationSharingManager.InvitesLoaded += LocationSharingManagerOnInvitesLoaded;
                locationSharingManager.FriendRemoved += LocationSharingManagerOnFriendRemoved;
            });
        }

        private void LocationSharingManagerOnInviteAccepted(object sender, string e)
        {
            DisplayAlert("Invite Accepted", "Invite Accepted: " + e, "Ok",
                false);
        }

        private void LocationSharingManagerOnFriendRemoved(object sender, LocationSharingFriend e)
        {
            DisplayAlert("Friend Removed", "Friend Removed", "Ok",
                false);
        }

        /// <summary>
        /// Does not show anything itself: it sends a DisplayAlertMessage under
        /// AppUser.AppUserMessage with this object as sender, for a MessagingCenter subscriber to
        /// display.
        /// </summary>
        private void DisplayAlert(string title, string message, string accept, bool labelPrefer)
        {
            MessagingCenter.Send(this, LoginShared.AppUser.AppUserMessage, new DisplayAlertMessage()
            {
                Title = title, Message = message, Accept = accept,
                LabelPrefer = labelPrefer
            });
        }


        private void LocationSharingManagerOnFailed(object sender, FailureEventHandlerArgs args)
        {
            // Outside listeners are told first, then the failure is handled below.
            Failed?.Invoke(this, args);

            switch (args.CurrentFailure)
            {
                case LocationFailureEnum.UserNotLoggedIn:
                    DisplayAlert("Failed",
                        "User Not Logged In.", "Ok",
                        false);
                    break;

                case LocationFailureEnum.UserLoadFailed:
                    // The account is created only if the latest LoadSharingAccount call allowed
                    // it. With no password given, the platform manager generates one.
                    if (CreateMissingAccount)
                    {
                        locationSharingManager.CreateUser(new LocationSharingUser()
                        {
                            FullName = UserName
                        });
                    }

                    break;

                case LocationFailureEnum.AcceptInviteFailed:
                    DisplayAlert("Failed",
                        "Accept Invite Failed" + args.Message, "Ok",
                        false);
                    break;

                case LocationFailureEnum.UserLoginFailed:
                    DisplayAlert("Failed",
                        "User Login Failed" + args.Message, "Ok",
                        false);
                    break;

                // These failures get no alert or action here beyond the Failed event raised above.
                case LocationFailureEnum.UserCreationFailed:
                case LocationFailureEnum.NoFriendsFound:
                case LocationFailureEnum.ErrorGettingFriends:
                case LocationFailureEnum.InviteLoadFailed:
                    break;

                default:
                    // Any enum value not listed above throws from inside the manager's event
                    // callback.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void LocationSharingManagerOnInvitesLoaded(object sender, ItemsLoadedEventArgs args)
        {
            // The as cast yields null when the loaded items are not a List<ShareInvite>, and that
            // null replaces any earlier list.
            var currentObject = args.CurrentObject as List<ShareInvite>;
            _shareInvites = currentObject;
        }

        private void LocationSharingManagerOnUserSet(object sender, LocationSharingUser e)
        {
            // A user set on the manager replaces the stored account and starts a fresh invite
            // fetch, as a completed load does.
            LocationSharingAccount = e;
            locationSharingManager.GetInvites(null);
        }

        private void LocationSharingManagerOnUserLoaded(object sender, UserLoadedEventArgs args)
        {
            // Listeners run before LocationSharingAccount is updated, so reading that field inside
            // their handler still gives the previous account.
            UserLoaded?.Invoke(this, args);

            LocationSharingAccount = args.CurrentUser;

            locationSharingManager.GetInvites(null);

            // User is logged in

            locationSharingManager.UserLoaded -= LocationSharingManagerOnUserLoaded;
            // After a successful load, later load and failure events from the manager no longer
            // reach this object, unless a pending invite is accepted below.
            locationSharingManager.Failed -= LocationSharingManagerOnFailed;

            if (!string.IsNullOrEmpty(MeridianGlobals.InviteToAccept))
            {
                var invite = MeridianGlobals.InviteToAccept;
                // The global is cleared before AcceptInvite so the same invite is not accepted
                // again on a later load.
                MeridianGlobals.InviteToAccept = null;

                // Subscribed just before accepting, so the confirmation alert, or the failure
                // alert if the accept fails, can be shown.
                locationSharingManager.InviteAccepted += LocationSharingManagerOnInviteAccepted;
                locationSharingManager.Failed += LocationSharingManagerOnFailed;
                locationSharingManager.AcceptInvite(invite);
                return;
            }
        }

        public void Cleanup()
        {
            // Guards against Cleanup before any LoadSharingAccount call; removing a handler that
            // was never added has no effect in C#.
            if (locationSharingManager != null)
            {
                locationSharingManager.UserLoaded -= LocationSharingManagerOnUserLoaded;
                locationSharingManager.Failed -= LocationSharingManagerOnFailed;
                locationSharingManager.UserSet -= LocationSharingManagerOnUserSet;
                locationSharingManager.InvitesLoaded -= LocationSharingManagerOnInvitesLoaded;
                locationSharingManager.FriendRemoved -= LocationSharingManagerOnFriendRemoved;
                locationSharingManager.InviteAccepted -= LocationSharingManagerOnInviteAccepted;
            }
        }
    }
}
