/*
 * Connects the shared Xamarin.Forms code to the Android location-sharing library. Requests arrive
 * as MessagingCenter messages, each is forwarded to LocationSharing.Shared(), and results go back
 * as MessagingCenter messages posted on the UI thread. Handlers that act for a signed-in user
 * first check that the library has a current user. They then build a LocationSharingCallback whose
 * success and error events convert library User, Friend and Invite objects into the app's models.
 * The class also implements IListener, so posting started/stopped and friends-updated events
 * return here and drive the sharing switch and a notification, using the Background and
 * ShowNotification flags that Show/HideSharingNotification set.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using FFImageLoading;
using FFImageLoading.Transformations;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Java.Util;
using Meridian.Droid.Helpers;
using Meridian.Models;
using APIs = Com.Sysanex.Meridian;
using static Com.Sysanex.Meridian.Locationsharing.LocationSharing;
using static Com.Sysanex.Meridian.Locationsharing.User;
using Math = System.Math;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.IO;
using System;
using System.Linq;
using Com.Sysanex.Meridian.Locationsharing;
using System.Collections.Generic;

namespace Meridian.Droid
{
    /// <summary>
    /// Deriving from Java.Lang.Object is what lets a managed class implement a Java-bound interface
    /// such as IListener, so the library can call back into this instance.
    /// </summary>
    public class LocationSharingManagerAndroid : Java.Lang.Object, IListener
    {
        /// <summary>
        /// Each request handler creates a new callback and stores it in its field, replacing the
        /// one from any earlier request of the same kind. The event handlers close over that call's
        /// arguments, so a reply always belongs to the request that created it.
        /// </summary>
        LocationSharingCallback locationSharingUploadCallback;
        LocationSharingCallback revokeInvitesCallback;
        LocationSharingCallback deleteUserCallback;
        LocationSharingCallback updateUserCallback;
        LocationSharingCallback removeFriendCallback;
        LocationSharingCallback uploadImageCallback;
        LocationSharingCallback createUserCallback;
        LocationSharingCallback getFriendsCallback;
        LocationSharingCallback acceptSharingInviteCallback;
        LocationSharingCallback createSharingInviteCallback;
        LocationSharingCallback getSharingInvitesCallback;
        /// <summary>
        /// Used by IsServiceRunning as the connection object for both BindService calls.
        /// </summary>
        LocationUpdateServiceConnection locationUpdateServiceConnection = new LocationUpdateServiceConnection();
        /// <summary>
        /// Assigned by CreateUserCallback when the request carries no password and one is
        /// generated; it keeps the last generated value.
        /// </summary>
        string _password;
        /// <summary>
        /// Set by SetCurrentUserCallback; LocationUpdatesCallback puts it back into the library
        /// when the library has lost its current user before posting starts. It stays null until a
        /// user has been set.
        /// </summary>
        User currentUser;
        /// <summary>
        /// Activity used to start and stop posting, read string resources, build the notification
        /// and launch the email intent; it must be assigned before RegisterForMessages, which
        /// passes it to NotificationUtil.Init.
        /// </summary>
        public Activity _ApplicationContext;

        /// <summary>
        /// True only after ShowSharingNotification has restarted posting in background mode;
        /// OnPostingLocationUpdatesStarted reads it to decide whether to show the notification.
        /// </summary>
        bool ShowNotification;
        /// <summary>
        /// True while the app is treated as backgrounded; OnPostingLocationUpdatesStopped reads it
        /// to keep the UI switch from turning off during a mode switch.
        /// </summary>
        bool Background;
        public LocationSharingManagerAndroid()
        { }

        /// <summary>
        /// Call once _ApplicationContext is set; pair with UnregisterForMessages so the same
        /// instance is not subscribed twice.
        /// </summary>
        public void RegisterForMessages()
        {
            LocationSharingMessageSubscriptions();

        }

        private void LocationSharingMessageSubscriptions()
        {
            // MessagingCenter matches subscribers by message name, sender type and argument type,
            // so these first four only receive messages sent by a LocationSharingManager with a
            // LocationSharingUser argument.
            MessagingCenter.Subscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.SetLocationSharingUserMessage, SetCurrentUserCallback);
            MessagingCenter.Subscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LoadLocationSharingUserMessage, LoadUserCallback);
            MessagingCenter.Subscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LocationSharingMessage, CreateUserCallback);
            // Replaces the library's current user directly with the converted argument, without
            // the non-empty checks that SetCurrentUserCallback applies, and sends no reply.
            MessagingCenter.Subscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.SaveLocationSharingUserMessage, (page, args) =>
           {
               LocationSharing.Shared().CurrentUser = ConvertLocationSharingUserToUser(args);
           });
            MessagingCenter.Subscribe<GetLocationSharingInvites, LocationSharingUser>(this, MeridianMessages.GetInvitesSharingMessage, GetSharingInvitesCallback);
            MessagingCenter.Subscribe<CreateLocationSharingInvites, LocationSharingUser>(this, MeridianMessages.CreateSharingInviteMessage, CreateSharingInviteCallback);
            MessagingCenter.Subscribe<ShareInvite>(this, MeridianMessages.AcceptInvitesSharingMessage, AcceptSharingInviteCallback);
            MessagingCenter.Subscribe<ShareInvite>(this, MeridianMessages.GetFriendsSharingMessage, GetFriendsCallback);
            MessagingCenter.Subscribe<SwitchLocationUpdate>(this, MeridianMessages.SwitchLocationUpdates, LocationUpdatesCallback);
            MessagingCenter.Subscribe<SendSharingInvite>(this, MeridianMessages.SendInvite, SendInviteCallback);
            MessagingCenter.Subscribe<LocationSharingFriend>(this, MeridianMessages.RemoveFriend, RemoveFriendCallback);
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.UpdateLocationSharingUserMessage, UpdateUserCallback);
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.DeletedSharingUserMessage, DeleteUserCallback);
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.RevokeInvitesMessage, RevokeInvitesCallback);
            MessagingCenter.Subscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.GetSharingStatus, GetSharingStatusCallback);
            MessagingCenter.Subscribe<LocationSharingManager>(this, MeridianMessages.ClearLocationSharingUserMessage, ClearCurrentUserCallback);
            // Prepares the notification channel used later by ShowSharingNotification and
            // OnPostingLocationUpdatesStarted; with a null _ApplicationContext the context passed
            // here is null.
            NotificationUtil.Init(_ApplicationContext, "Location Sharing");
        }

        /// <summary>
        /// Returns to foreground mode. The notification is hidden in every case, but posting is
        /// restarted in foreground mode only when hideOnly is true and the upload service is
        /// running; otherwise only the two flags are reset.
        /// </summary>
        internal void HideSharingNotification(bool hideOnly = false)
        {
            NotificationUtil.Hide();
            // Mode changes take effect by stopping posting, setting the new mode and starting
            // again; the library is not asked to switch mode while it is posting.
            if (hideOnly && LocationSharing.Shared().IsUploadingServiceRunning)
            {
                LocationSharing.Shared().StopPostingLocationUpdates(_ApplicationContext);
                LocationSharing.Shared().SetMode(LocationSharing.Mode.Foreground);
                // Before Android O, posting runs in UploadLocationService, so the restart waits
                // for that service to finish stopping. From O on, the start call is made
                // immediately.
                if (Build.VERSION.SdkInt < BuildVersionCodes.O)
                {
                    StartPostingLocationUpdatesWithDelay();
                }
                else
                {
                    LocationSharing.Shared().StartPostingLocationUpdates(_ApplicationContext);
                }
            }
            // These flags are cleared after the restart has been requested, so a stop event that
            // arrives before this line still counts as a background switch and the UI switch is
            // not turned off.
            Background = false;
            ShowNotification = false;
        }

        /// <summary>
        /// Moves posting into background mode. Background is set before the stop so that
        /// OnPostingLocationUpdatesStopped does not report sharing as ended while it restarts.
        /// </summary>
        internal void ShowSharingNotification()
        {
            Background = true;
            if (LocationSharing.Shared().IsUploadingServiceRunning)
            {
                LocationSharing.Shared().StopPostingLocationUpdates(_ApplicationContext);
                LocationSharing.Shared().SetMode(LocationSharing.Mode.Background);
                if (Build.VERSION.SdkInt < BuildVersionCodes.O)
                {
                    StartPostingLocationUpdatesWithDelay();
                }
                else
                {
                    LocationSharing.Shared().StartPostingLocationUpdates(_ApplicationContext);
                }
                // Set only when a restart was requested; if posting was not running, no
                // notification is shown later.
                ShowNotification = true;
            }

        }

        /// <summary>
        /// Polls on a thread-pool task so the caller is not blocked. It waits until
        /// UploadLocationService reports it is no longer running, or until ten half-second sleeps
        /// have passed, then starts posting either way.
        /// </summary>
        private void StartPostingLocationUpdatesWithDelay()
        {
            Task.Run(async () =>
            {
                bool notstopped = true;
                int count = 0;
                // Worked example: if the service never stops, count reaches 10 after the tenth 500
                // ms sleep, 10 > 9 ends the loop, and posting restarts after about 5 seconds. If
                // the service has already stopped, the loop body never runs and the start is
                // immediate.
                while (UploadLocationService.IsRunning && notstopped)
                {
                    Thread.Sleep(500);

                    count++;
                    if (count > 9)
                        notstopped = false;
                }
                // Runs on the background task, not the UI thread.
                LocationSharing.Shared().StartPostingLocationUpdates(_ApplicationContext);
            });
        }

        /// <summary>
        /// Checks only that the library has a current user object; no server call is made. On false
        /// it also posts a NotLoggedIn failure on the UI thread, so callers just return without
        /// reporting anything themselves.
        /// </summary>
        public bool UserLoggedIn()
        {
            if (LocationSharing.Shared().CurrentUser == null)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "User not logged in.\n",
                    Failure = LocationFailureEnum.NotLoggedIn
                }, MeridianMessages.LocationSharingReturnError));

                return false;
            }
            else
            {
                return true;
            }
        }



        /// <summary>
        /// Each call must repeat the exact type arguments used in
        /// LocationSharingMessageSubscriptions; MessagingCenter finds the subscription by name and
        /// types, and a mismatch leaves the handler subscribed.
        /// </summary>
        public void UnregisterForMessages()
        {
            MessagingCenter.Unsubscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.SetLocationSharingUserMessage);
            MessagingCenter.Unsubscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LoadLocationSharingUserMessage);
            MessagingCenter.Unsubscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LocationSharingMessage);
            MessagingCenter.Unsubscribe<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.SaveLocationSharingUserMessage);
            MessagingCenter.Unsubscribe<GetLocationSharingInvites, LocationSharingUser>(this, MeridianMessages.GetInvitesSharingMessage);
            MessagingCenter.Unsubscribe<CreateLocationSharingInvites, LocationSharingUser>(this, MeridianMessages.CreateSharingInviteMessage);
            MessagingCenter.Unsubscribe<ShareInvite>(this, MeridianMessages.AcceptInvitesSharingMessage);
            MessagingCenter.Unsubscribe<ShareInvite>(this, MeridianMessages.GetFriendsSharingMessage);
            MessagingCenter.Unsubscribe<SwitchLocationUpdate>(this, MeridianMessages.SwitchLocationUpdates);
            MessagingCenter.Unsubscribe<SendSharingInvite>(this, MeridianMessages.SendInvite);
            MessagingCenter.Unsubscribe<LocationSharingFriend>(this, MeridianMessages.RemoveFriend);
            MessagingCenter.Unsubscribe<LocationSharingUser>(this, MeridianMessages.UpdateLocationSharingUserMessage);
            MessagingCenter.Unsubscribe<LocationSharingUser>(this, MeridianMessages.DeletedSharingUserMessage);
            MessagingCenter.Unsubscribe<LocationSharingUser>(this, MeridianMessages.RevokeInvitesMessage);
            MessagingCenter.Unsubscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.GetSharingStatus);
            MessagingCenter.Unsubscribe<LocationSharingManager>(this, MeridianMessages.ClearLocationSharingUserMessage);
        }

        /// <summary>
        /// Asks the library to revoke every invite of the current user; success and failure are
        /// both reported on RevokeInvitesMessage, with a string on success and a
        /// LocationSharingFailureMessage on failure.
        /// </summary>
        private void RevokeInvitesCallback(LocationSharingUser locationSharingUser)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            revokeInvitesCallback = new LocationSharingCallback();
            revokeInvitesCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                // This reply reuses the request's message name, but it is sent with a string
                // sender type, so MessagingCenter does not deliver it back to this class's
                // LocationSharingUser subscription.
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<string>("Revoked", MeridianMessages.RevokeInvitesMessage));
            };

            revokeInvitesCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.FailedRevokeInvites

                }, MeridianMessages.RevokeInvitesMessage));
            };
            if (LocationSharing.Shared().CurrentUser == null)
            {
                LocationSharing.Shared().CurrentUser = ConvertLocationSharingUserToUser(locationSharingUser);
            }

            // The result comes back only through revokeInvitesCallback; nothing is returned here.
            LocationSharing.Shared().RevokeAllInvites(revokeInvitesCallback);
        }

        /// <summary>
        /// Deletes the current user's profile through the library, which receives the Activity as
        /// its context. On success the deleted user's FullName, taken from the request argument, is
        /// broadcast on SharingUserDeletedMessage.
        /// </summary>
        private void DeleteUserCallback(LocationSharingUser locationSharingUser)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            deleteUserCallback = new LocationSharingCallback();
            deleteUserCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<string>(locationSharingUser.FullName, MeridianMessages.SharingUserDeletedMessage));
            };

            deleteUserCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                // The failure is posted on UpdateLocationSharingUserMessage rather than on
                // LocationSharingReturnError, so only subscribers to that name see it.
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.UserDeletionFailure

                }, MeridianMessages.UpdateLocationSharingUserMessage));
            };
            if (LocationSharing.Shared().CurrentUser == null)
            {
                LocationSharing.Shared().CurrentUser = ConvertLocationSharingUserToUser(locationSharingUser);
            }

            LocationSharing.Shared().DeleteProfile(_ApplicationContext, deleteUserCallback);
        }

        /// <summary>
        /// Sends the converted user to the library for update and broadcasts the user the library
        /// returns, not the one that was sent.
        /// </summary>
        private void UpdateUserCallback(LocationSharingUser locationSharingUser)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            updateUserCallback = new LocationSharingCallback();
            updateUserCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                var updatedUser = i.SharingObject as User;
                // Strips a trailing " null" from the returned name. Example: "Ann null" has length
                // 8, so Substring(0, 3) gives "Ann". A name that is exactly " null" (length 5)
                // fails the > 5 test and is kept.
                if (updatedUser.FullName.EndsWith(" null") && updatedUser.FullName.Length > 5)
                {
                    updatedUser.FullName = updatedUser.FullName.Substring(0, updatedUser.FullName.Length - 5);
                }
                // The library's User has no file user name, so the value is carried over from the
                // request to keep the reply tied to the same stored account.
                var locationSharingArgs = ConvertUserToLocationSharingUser(updatedUser, locationSharingUser.FileUserName);
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingUser>(locationSharingArgs, MeridianMessages.UpdatedSharingUserMessage));
            };

            updateUserCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.UserUpdateFailure

                }, MeridianMessages.UpdateLocationSharingUserMessage));
            };

            // ConvertLocationSharingUserToUser copies FullName, Password, Key and PhotoURL;
            // Credentials is not part of the request sent to the library.
            var newUser = ConvertLocationSharingUserToUser(locationSharingUser);

            LocationSharing.Shared().UpdateUser(newUser, updateUserCallback);
        }

        /// <summary>
        /// Removes the friend by its Key. The success message carries an empty
        /// LocationSharingFriend with a null FullName, so subscribers learn only that a removal
        /// finished, not which friend it was.
        /// </summary>
        private void RemoveFriendCallback(LocationSharingFriend locationSharingFriend)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            removeFriendCallback = new LocationSharingCallback();
            removeFriendCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFriend>(new LocationSharingFriend()
                {
                    FullName = null
                }, MeridianMessages.FriendRemoved));
            };

            removeFriendCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.FriendRemovalFailure
                }, MeridianMessages.LocationSharingReturnError));
            };

            LocationSharing.Shared().RemoveFriend(locationSharingFriend.Key, removeFriendCallback);
        }

        /// <summary>
        /// Registers a new account with no logged-in check, since this creates the user. The
        /// library's current user is cleared just before the create call, so requests made in the
        /// meantime fail UserLoggedIn until a user is set again.
        /// </summary>
        private void CreateUserCallback(LocationSharingManager page, LocationSharingUser args)
        {

            var newUser = new User();
            newUser.FullName = args.FullName;
            // A caller-supplied password is used as given; an empty or null one is replaced by a
            // generated password that is also kept in _password.
            if (!string.IsNullOrEmpty(args.Password))
            {
                newUser.Password = args.Password;
            }
            else
            {
                _password = NewPassword();
                newUser.Password = _password;
            }

            createUserCallback = new LocationSharingCallback();
            createUserCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                var createdUser = i.SharingObject as User;
                // The created User is converted back with the request's FileUserName, so the reply
                // includes the Key and Credentials the library assigned.
                var locationSharingArgs = ConvertUserToLocationSharingUser(createdUser, args.FileUserName);
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingUser>(locationSharingArgs, MeridianMessages.CreateSharingUserMessage));
            };

            createUserCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.UserRegistrationFailure
                }, MeridianMessages.LocationSharingReturnError));
            };
            LocationSharing.Shared().CurrentUser = null;
            LocationSharing.Shared().CreateUser(newUser, createUserCallback);
        }

        /// <summary>
        /// Gets the friends list from the library, then merges it with the sharing state returned
        /// by the app's own data service before broadcasting. The try covers only the synchronous
        /// setup and the GetFriends call; exceptions thrown later inside the async success handler
        /// do not reach these catch blocks.
        /// </summary>
        private void GetFriendsCallback(ShareInvite obj)
        {
            try
            {
                if (UserLoggedIn() == false)
                {
                    return;
                }
                getFriendsCallback = new LocationSharingCallback();
                // The handler is async so it can await GetFriendsListFromApi; the library's
                // SharingObject is checked first as a Java ArrayList and then as a JavaList.
                getFriendsCallback.LocationSharingCallbackSuccess += async delegate (object o, SharingEventArgs i)
                {
                    var shareJavaList = i.SharingObject as JavaList;
                    var sharingFriends = i.SharingObject as Java.Util.ArrayList;
                    List<global::Meridian.Models.SharingFriend> friendsList = await GetFriendsListFromApi();
                    // When the object is an ArrayList, that branch wins even if the JavaList cast
                    // also succeeded.
                    if (sharingFriends != null)
                    {
                        var sharingFriendsEnum = sharingFriends.ToEnumerable();
                        ProcessFriendsList(sharingFriendsEnum, friendsList);
                    }
                    else if (shareJavaList != null)
                    {
                        var sharingFriends2 = shareJavaList.ToArray().ToList<Java.Lang.Object>();
                        ProcessFriendsList(sharingFriends2, friendsList);
                    }
                    else
                    {
                        // Reached when SharingObject is null or a type other than the two list
                        // types; this is reported as a failure using the localized
                        // no_friends_found text.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            string message = _ApplicationContext.Resources.GetString(Resource.String.no_friends_found);
                            MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                            {
                                Message = message,
                                Failure = LocationFailureEnum.FailedGetFriends
                            }, MeridianMessages.LocationSharingReturnError);
                        });
                    }
                };

                getFriendsCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        string message = _ApplicationContext.Resources.GetString(Resource.String.failed_get_friends);
                        MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                        {
                            Message = message,
                            Failure = LocationFailureEnum.FailedGetFriends
                        }, MeridianMessages.LocationSharingReturnError);
                    });
                };
                LocationSharing.Shared().GetFriends(getFriendsCallback);
            }
            catch (IllegalStateException ex)
            {
                // An IllegalStateException raised during GetFriends is treated as a missing login
                // and reported with the NotLoggedIn code; any other exception falls through to the
                // generic FailedGetFriends report.
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "User not logged in.\n" + ex.Message,
                    Failure = LocationFailureEnum.NotLoggedIn
                }, MeridianMessages.LocationSharingReturnError));
            }
            catch (System.Exception e)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed to Get Friends.\n" + e.Message,
                    Failure = LocationFailureEnum.FailedGetFriends
                }, MeridianMessages.LocationSharingReturnError));
            }
        }

        /// <summary>
        /// Converts each library Friend and, when the service list is present, overrides its
        /// Sharing and LastSeen with that list's data. The result is one list sent on
        /// LocationSharingReturnSuccess, posted even when it is empty.
        /// </summary>
        private void ProcessFriendsList(System.Collections.IEnumerable sharingFriendsEnum, List<SharingFriend> listFriends)
        {
            List<LocationSharingFriend> shareFriendsList = new List<LocationSharingFriend>();
            foreach (Com.Sysanex.Meridian.Locationsharing.Friend sharingFriend in sharingFriendsEnum)
            {
                // A null service list means no account, no data or zero results (see
                // GetFriendsListFromApi); friends then keep the sharing flag derived from the
                // library alone and get no Modified, Timestamp or LastSeen.
                if (listFriends != null)
                {
                    var friend = this.ConvertFriendToLocationSharingFriend(sharingFriend);
                    string friendid = sharingFriend.Key.ToString();
                    bool sharingStatus = false;
                    string lastseen = "";
                    // Matches on the friend Key as a string. A friend with no matching id ends
                    // with Sharing false and an empty LastSeen, whatever the library reported.
                    foreach (SharingFriend sf in listFriends)
                    {
                        if (sf.id == friendid)
                        {
                            friend.Modified = sf.modified;
                            friend.Timestamp = sf.timestamp;
                            // A matching entry that is not sharing, or whose modified date is not
                            // valid, does not stop the search, so a later entry with the same id
                            // can still set the state.
                            if ((sf.sharing) && SharingFriend.ValidFriendModifiedDate(sf))
                            {
                                sharingStatus = true;
                                lastseen = SharingFriend.GetLastSeen(sf.modified.ToLocalTime());
                                // Sharing stays true only when the entry names a map or an app.
                                // Example: sharing true, valid date, map_id and app_id both empty
                                // gives Sharing false while LastSeen keeps the computed text.
                                if (!string.IsNullOrEmpty(sf.map_id) || !string.IsNullOrEmpty(sf.app_id))
                                {
                                    break;
                                }
                                else
                                {
                                    sharingStatus = false;
                                    break;
                                }
                            }
                        }
                    }
                    // LastSeen is assigned before the Sharing decision and is not cleared when
                    // sharing ends up false.
                    friend.LastSeen = lastseen;
                    if (!sharingStatus)
                    {
                        friend.Sharing = false;
                    }
                    else
                    {
                        friend.Sharing = true;
                    }
                    shareFriendsList.Add(friend);
                }
                else
                {
                    // Without service data the conversion's own Sharing value is used unchanged.
                    shareFriendsList.Add(ConvertFriendToLocationSharingFriend(sharingFriend));
                }
            }

            // Posted to the UI thread because this method also runs from OnFriendsUpdated and from
            // the async success handler, neither of which is on the UI thread.
            Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<List<LocationSharingFriend>>(shareFriendsList, MeridianMessages.LocationSharingReturnSuccess));
        }

        /// <summary>
        /// Gets the account's friends from the app's data manager, using the account Key and
        /// Password as credentials and Key + "/friends" as the path. It returns null for no
        /// account, no data, null results or an empty array, never an empty list, so callers treat
        /// zero results the same as no data.
        /// </summary>
        public static async Task<List<global::Meridian.Models.SharingFriend>> GetFriendsListFromApi()
        {
            List<global::Meridian.Models.SharingFriend> listFriends = null;
            if (global::Meridian.Models.LocationSharingManager.Instance.LocationSharingAccount != null)
            {
                // ConfigureAwait(false) lets the rest of the method continue on any thread, which
                // is why results are later posted through Device.BeginInvokeOnMainThread.
                var data = await MeridianGlobals.DataManager.RefreshMeridianSharingDataAsync<Friends>(global::Meridian.Models.LocationSharingManager.Instance.LocationSharingAccount.Key + "/friends", global::Meridian.Models.LocationSharingManager.Instance.LocationSharingAccount.Key, global::Meridian.Models.LocationSharingManager.Instance.LocationSharingAccount.Password).ConfigureAwait(false);

                if (data != null && data.results != null && data.results.Length > 0)
                {
                    System.Console.Write(data.results.Length);
                    listFriends = data.results.ToList();
                }
            }
            return listFriends;
        }


        /// <summary>
        /// Accepts an invite by its Key and broadcasts the resulting friend on InviteAccepted. The
        /// conversion reads members of the returned Friend directly, so the success object is
        /// expected to be a Friend.
        /// </summary>
        private void AcceptSharingInviteCallback(ShareInvite shareInvite)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            acceptSharingInviteCallback = new LocationSharingCallback();
            acceptSharingInviteCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                var data = i.SharingObject as Friend;
                var locationSharingArgs = this.ConvertFriendToLocationSharingFriend(data);
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFriend>(locationSharingArgs, MeridianMessages.InviteAccepted));
            };

            acceptSharingInviteCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed to Accept Invite.",
                    Failure = LocationFailureEnum.AcceptInviteFailure
                }, MeridianMessages.LocationSharingReturnError));
            };

            LocationSharing.Shared().AcceptInvite(shareInvite.Key, acceptSharingInviteCallback);
        }

        /// <summary>
        /// Asks the library to create a new invite for the current user; the LocationSharingUser
        /// argument is not passed to the library.
        /// </summary>
        private void CreateSharingInviteCallback(CreateLocationSharingInvites createLocationSharingInvites, LocationSharingUser locationSharingUser)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            var user = new User();
            user.FullName = locationSharingUser.FullName;
            createSharingInviteCallback = new LocationSharingCallback();
            createSharingInviteCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                var data = i.SharingObject as Invite;
                // A success whose object is not an Invite sends no message at all, so a subscriber
                // waiting on LocationSharingReturnSuccess gets no reply.
                if (data != null)
                {
                    var shareInv = new ShareInvite() { Key = data.Key, User = data.User, ShareUrl = data.ShareUrl };
                    Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<ShareInvite>(shareInv, MeridianMessages.LocationSharingReturnSuccess));
                }
            };

            createSharingInviteCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.CreateSharingInviteFailure
                }, MeridianMessages.LocationSharingReturnError));
            };

            LocationSharing.Shared().CreateInvite(createSharingInviteCallback);

        }

        /// <summary>
        /// Gets the current user's outstanding invites from the library and broadcasts them as a
        /// List&lt;ShareInvite&gt; on LocationSharingReturnSuccess.
        /// </summary>
        private void GetSharingInvitesCallback(GetLocationSharingInvites getLocationSharingInvites, LocationSharingUser locationSharingUser)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }
            var user = new User();
            user.FullName = locationSharingUser.FullName;
            getSharingInvitesCallback = new LocationSharingCallback();
            getSharingInvitesCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                var shareJavaList = i.SharingObject as JavaList;
                var sharingInvites = i.SharingObject as Java.Util.ArrayList;

                // The ArrayList and JavaList checks are separate ifs, not else-if; each one that
                // matches builds and sends its own list.
                if (sharingInvites != null)
                {
                    var sharingInvitesEnum = sharingInvites.ToEnumerable();
                    List<ShareInvite> shareInviteList = new List<ShareInvite>();
                    foreach (Com.Sysanex.Meridian.Locationsharing.Invite invite in sharingInvitesEnum)
                    {
                        shareInviteList.Add(new ShareInvite()
                        {
                            User = invite.User,
                            Key = invite.Key,
                            ShareUrl = invite.ShareUrl
                        });
                    }

                    Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<List<ShareInvite>>(shareInviteList, MeridianMessages.LocationSharingReturnSuccess));
                }
                // Iterating the JavaList directly casts each element to Invite; an element of
                // another type throws inside the handler.
                if (shareJavaList != null)
                {
                    List<ShareInvite> shareInviteList = new List<ShareInvite>();
                    foreach (Com.Sysanex.Meridian.Locationsharing.Invite invite in shareJavaList)
                    {
                        shareInviteList.Add(new ShareInvite()
                        {
                            User = invite.User,
                            Key = invite.Key,
                            ShareUrl = invite.ShareUrl
                        });
                    }

                    Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<List<ShareInvite>>(shareInviteList, MeridianMessages.LocationSharingReturnSuccess));
                }
            };

            getSharingInvitesCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.GetSharingInvitesFailure

                }, MeridianMessages.LocationSharingReturnError));
            };
            // Only this synchronous call is guarded. Any exception it throws is taken as a lost
            // session: the library's current user is cleared and NotLoggedIn is reported.
            try
            {
                LocationSharing.Shared().GetInvites(getSharingInvitesCallback);
            }
            catch (System.Exception)
            {
                LocationSharing.Shared().CurrentUser = null;
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.NotLoggedIn

                }, MeridianMessages.LocationSharingReturnError));
            }
        }

        /// <summary>
        /// Toggles posting: a running upload service is stopped; otherwise the app key and current
        /// user are made sure of and posting starts. The SwitchLocationUpdate payload is not read,
        /// and the new state reaches the UI through the IListener started/stopped callbacks.
        /// </summary>
        private void LocationUpdatesCallback(SwitchLocationUpdate switchLocationUpdate)
        {


            if (LocationSharing.Shared().IsUploadingServiceRunning)
            {

                LocationSharing.Shared().StopPostingLocationUpdates(_ApplicationContext.ApplicationContext);
            }
            else
            {
                // Sets the editor app key only when the library has none yet, so an existing key
                // is never replaced.
                if (LocationSharing.Shared().AppKey == null)
                {
                    LocationSharing.Shared().AppKey = APIs.Editor.EditorKey.ForApp(MeridianGlobals.APP_KEY);
                }
                // Falls back to the user stored by SetCurrentUserCallback; if none was ever set,
                // currentUser is null and the library is given null.
                if (LocationSharing.Shared().CurrentUser == null)
                {
                    LocationSharing.Shared().CurrentUser = currentUser;
                }
                LocationSharing.Shared().StartPostingLocationUpdates(_ApplicationContext.ApplicationContext);
            }
        }

        /// <summary>
        /// IListener callback with the library's pushed friends list; it runs the same merge as
        /// GetFriendsCallback. Being async void, any failure is caught and written to the console
        /// here because there is no caller to receive it.
        /// </summary>
        public async void OnFriendsUpdated(IList<Com.Sysanex.Meridian.Locationsharing.Friend> shareJavaList)
        {
            try
            {
                var friendsList = await GetFriendsListFromApi();
                ProcessFriendsList(shareJavaList, friendsList);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e);
                return;
            }
        }

        /// <summary>
        /// IListener callback. The UI is told posting is on; the notification with a stop action is
        /// shown only when ShowSharingNotification has put posting in background mode.
        /// </summary>
        public void OnPostingLocationUpdatesStarted()
        {
            var switchLocationUpdateInfo = new SwitchLocationUpdateInfo();
            Device.BeginInvokeOnMainThread(() =>
            {
                switchLocationUpdateInfo.IsUpdating = true;
                MessagingCenter.Send<SwitchLocationUpdateInfo>(switchLocationUpdateInfo, MeridianMessages.SwitchLocationUpdates);
            });
            if (ShowNotification)
            {
                // The pending intent comes from the library, so tapping the notification's stop
                // action is handled by the library.
                var notificationIntent = LocationSharing.Shared().GetStopPendingIntent(_ApplicationContext.ApplicationContext);
                NotificationUtil.Show(NotificationUtil.GetNotification(_ApplicationContext, notificationIntent));
            }
        }

        /// <summary>
        /// IListener callback. The notification is hidden on every stop, but the UI switch is
        /// turned off only when not in background mode, so the stop/restart in
        /// ShowSharingNotification does not flicker the switch.
        /// </summary>
        public void OnPostingLocationUpdatesStopped()
        {
            var switchLocationUpdateInfo = new SwitchLocationUpdateInfo();
            if (!Background)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    switchLocationUpdateInfo.IsUpdating = false;
                    MessagingCenter.Send<SwitchLocationUpdateInfo>(switchLocationUpdateInfo, MeridianMessages.SwitchLocationUpdates);
                });
            }
            NotificationUtil.Hide();
        }

        /// <summary>
        /// Answers a status query from the library's running flag. Unlike most replies here, it is
        /// sent synchronously on the caller's thread rather than posted to the UI thread.
        /// </summary>
        private void GetSharingStatusCallback(SwitchLocationUpdateInfo locationUpdateInfo)
        {
            var isUpdating = new SwitchLocationUpdateInfo();
            if (LocationSharing.Shared().IsUploadingServiceRunning)
            {
                isUpdating.IsUpdating = true;
                // The reply uses the SwitchLocationUpdates name with a SwitchLocationUpdateInfo
                // sender type; this class subscribes to that name only with SwitchLocationUpdate,
                // so its own toggle handler is not triggered.
                MessagingCenter.Send<SwitchLocationUpdateInfo>(isUpdating, MeridianMessages.SwitchLocationUpdates);
            }
            else
            {
                isUpdating.IsUpdating = false;
                MessagingCenter.Send<SwitchLocationUpdateInfo>(isUpdating, MeridianMessages.SwitchLocationUpdates);
            }
        }

        /// <summary>
        /// Decides whether the upload runs by its class name in the system's running-service list.
        /// Returns false if any step throws.
        /// </summary>
        private bool IsServiceRunning()
        {
            bool isRunning = false;
            try
            {
                // default(Bind) passes no flags, so these binds do not create the services; they
                // attach locationUpdateServiceConnection to both component types.
                _ApplicationContext.BindService(new Intent(_ApplicationContext, typeof(UploadLocationService)), locationUpdateServiceConnection, default(Bind));
                _ApplicationContext.BindService(new Intent(_ApplicationContext, typeof(UploadLocationJob)), locationUpdateServiceConnection, default(Bind));
                // Int32.MaxValue asks for every running service, and only class names are kept for
                // the comparison below.
                var services = ((ActivityManager)Android.App.Application.Context.GetSystemService(Context.ActivityService)).GetRunningServices(Int32.MaxValue).Select(service => service.Service.ClassName).ToList();
                // From Android O on the library runs as UploadLocationJob, before O as
                // UploadLocationService, so only the class for the current API level is matched.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    if (services.Any((item) => item.Equals("com.sysanex.meridian.locationsharing.UploadLocationJob")))
                    {
                        isRunning= true;
                    }
                }
                else
                {
                    if (services.Any((item) => item.Equals("com.sysanex.meridian.locationsharing.UploadLocationService")))
                    {
                        isRunning = true;
                    }
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e);

            }
            return isRunning;
        }



        /// <summary>
        /// Uploads a picked photo as the user's picture. The content URI is copied to a temp file,
        /// downsampled and cropped to a circle, saved to the gallery, and that gallery URI is
        /// uploaded; if the crop yields no URI, the original URI is uploaded instead.
        /// </summary>
        public async void UploadURIasUserImage(Android.Net.Uri uri, Context applicationContext, string fileUserName)
        {
            if (UserLoggedIn() == false)
            {
                return;
            }

            // Missing input returns silently with no failure message, unlike the login check above
            // it.
            if (uri == null || applicationContext == null)
            {
                return;
            }
            uploadImageCallback = new LocationSharingCallback();
            uploadImageCallback.LocationSharingCallbackSuccess += delegate (object o, SharingEventArgs i)
            {
                var updatedUser = i.SharingObject as User;
                if (updatedUser.FullName.EndsWith(" null") && updatedUser.FullName.Length > 5)
                {
                    updatedUser.FullName = updatedUser.FullName.Substring(0, updatedUser.FullName.Length - 5);
                }
                var locationSharingArgs = ConvertUserToLocationSharingUser(updatedUser, fileUserName);
                // The reply uses UpdatedSharingUserImageMessage so listeners can tell an image
                // change from a profile update.
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingUser>(locationSharingArgs, MeridianMessages.UpdatedSharingUserImageMessage));
            };

            uploadImageCallback.LocationSharingCallbackError += delegate (object o, SharingEventArgs i)
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = string.Format("Error uploading image. {0}", (i.SharingObject as Com.Sysanex.Meridian.Locationsharing.LocationSharingException).ErrorMessage),
                    Failure = LocationFailureEnum.UploadImageFailure
                }, MeridianMessages.LocationSharingReturnError));
            };

            // Returns a temp-file path or null; a null path ends the upload with no message sent.
            string path = loadContactPhotoThumbnail(uri.ToString(), applicationContext);
            if (path == null)
            {
                return;
            }
            try
            {
            // FFImageLoading loads the temp file downsampled to 100 pixels wide, keeping aspect
            // ratio, then applies a circle crop with a 5-pixel border. The Error handler does
            // nothing, and a failure that still throws is caught below.
            var drawable = await ImageService.Instance.LoadFile(path).DownSample(100)
                            .Error((exception) =>
                             {
                                 return;
                             })
                             .Transform(new CircleTransformation(5, "#ff0000")).AsBitmapDrawableAsync();
            if (drawable == null || drawable.Bitmap == null)
            {
                return;
            }

            // The cropped bitmap has to go through the gallery because UploadUserPhoto takes a
            // URI, not a bitmap.
            var cropimageuri = getImageUri(applicationContext, drawable.Bitmap);

            if (cropimageuri != null)
            {
                uri = cropimageuri;
            }
            // The library reports the outcome through uploadImageCallback; nothing is returned
            // here.
            LocationSharing.Shared().UploadUserPhoto(applicationContext, uri, uploadImageCallback);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Inserts the bitmap into the device's image gallery with the title "Title" and no
        /// description, and returns the content URI of the new entry as parsed from the string
        /// InsertImage returns.
        /// </summary>
        public Android.Net.Uri getImageUri(Context inContext, Android.Graphics.Bitmap inImage)
        {
            var bytes = new System.IO.MemoryStream();
            inImage.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, bytes);
            var path = Android.Net.Uri.Parse(MediaStore.Images.Media.InsertImage(inContext.ContentResolver, inImage, "Title", null));
            return path;
        }

        /** Loads the thumbnail of a content Photo and creates a thumbnail out of it.*/
        private string loadContactPhotoThumbnail(string photoData, Context applicationContext)
        {
            // Opens the photo read-only through the content resolver and returns the path of a
            // temp-file copy, or null if it cannot be opened. The descriptor is closed in finally,
            // after GetFileAbsPath has already read it.
            Android.Content.Res.AssetFileDescriptor afd = null;

            try
            {
                Android.Net.Uri thumbUri;
                // From Honeycomb on, photoData is already a full content URI. On older builds it
                // is treated as a contact id and turned into that contact's photo URI.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
                {
                    thumbUri = Android.Net.Uri.Parse(photoData);
                }
                else
                {
                    Android.Net.Uri contactUri = Android.Net.Uri.WithAppendedPath(Android.Provider.Contacts.ContentUri, photoData);
                    thumbUri = Android.Net.Uri.WithAppendedPath(contactUri, "photo");
                }

                // A missing item raises FileNotFoundException, which is turned into a null return.
                afd = applicationContext.ContentResolver.OpenAssetFileDescriptor(thumbUri, "r");
                Java.IO.FileDescriptor fileDescriptor = afd.FileDescriptor;

                if (fileDescriptor != null)
                {
                    return this.GetFileAbsPath(fileDescriptor);
                }
            }
            catch (Java.IO.FileNotFoundException)
            {
                return null;
            }
            finally
            {
                // A close failure is ignored so it cannot replace the value already being
                // returned.
                if (afd != null)
                {
                    try
                    {
                        afd.Close();
                    }
                    catch (Java.IO.IOException)
                    {
                        // Do nothing
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies everything readable from the descriptor into a new temp .jpg file and returns its
        /// absolute path, or null on any exception. The file is marked for deletion when the
        /// process exits.
        /// </summary>
        private string GetFileAbsPath(Java.IO.FileDescriptor fileDescriptor)
        {
            Java.IO.FileOutputStream fileOutputStream = null;
            Java.IO.InputStream fileInputStream = null;

            try
            {
                fileInputStream = new Java.IO.FileInputStream(fileDescriptor);

                Java.IO.File file = Java.IO.File.CreateTempFile("PhoneContactProvider", ".jpg");
                file.DeleteOnExit();
                fileOutputStream = new FileOutputStream(file);

                // Copies in 1024-byte chunks until Read returns -1. Example: a 2500-byte photo
                // takes reads of 1024, 1024 and 452 bytes, then -1 ends the loop.
                byte[] buf = new byte[1024];
                int len;

                while ((len = fileInputStream.Read(buf)) != -1)
                {
                    fileOutputStream.Write(buf, 0, len);
                }
                // Both streams are closed before the path is returned so the copy is fully
                // written; the finally block closes them again, which also covers the exception
                // path.
                fileInputStream.Close();
                fileOutputStream.Close();

                return file.AbsolutePath;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                if (fileInputStream != null)
                {
                    try
                    {
                        fileInputStream.Close();
                    }
                    catch (Java.IO.IOException)
                    {
                        // Do nothing
                    }
                }
                if (fileOutputStream != null)
                {
                    try
                    {
                        fileOutputStream.Close();
                    }
                    catch (Java.IO.IOException)
                    {
                        // Do nothing
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Sending an invite does not call the library; it only opens an email composer with the
        /// invite text.
        /// </summary>
        private void SendInviteCallback(SendSharingInvite sendSharingInvite)
        {
            SendEmail(sendSharingInvite);
        }

        /// <summary>
        /// Every load request is answered with a UserLoadFailed error on
        /// LocationSharingReturnError; the library is not contacted.
        /// </summary>
        private void LoadUserCallback(LocationSharingManager page, LocationSharingUser args)
        {
            Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
            {
                Message = "Failed",
                Failure = LocationFailureEnum.UserLoadFailed
            }, MeridianMessages.LocationSharingReturnError));
        }

        /// <summary>
        /// Signs out by clearing the library's current user, which makes later UserLoggedIn checks
        /// fail, and confirms with "Cleared". The currentUser field is not cleared here.
        /// </summary>
        private void ClearCurrentUserCallback(LocationSharingManager page)
        {
            LocationSharing.Shared().CurrentUser = null;
            Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<string>("Cleared", MeridianMessages.UserClearedLocationSharingUserMessage));
        }

        /// <summary>
        /// Accepts a user only if both FullName and Password are non-empty. The user is then stored
        /// in both the currentUser field and the library, and the original argument is echoed back
        /// as confirmation.
        /// </summary>
        private void SetCurrentUserCallback(LocationSharingManager page, LocationSharingUser args)
        {
            if (!string.IsNullOrEmpty(args.FullName) && !string.IsNullOrEmpty(args.Password))
            {
                currentUser = ConvertLocationSharingUserToUser(args);
                LocationSharing.Shared().CurrentUser = currentUser;
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingUser>(args, MeridianMessages.UserSetLocationSharingMessage));
            }
            else
            {
                Device.BeginInvokeOnMainThread(() => MessagingCenter.Send<LocationSharingFailureMessage>(new LocationSharingFailureMessage()
                {
                    Message = "Failed",
                    Failure = LocationFailureEnum.CurrentUserFailure
                }, MeridianMessages.LocationSharingReturnError));
            }
        }

        /// <summary>
        /// Copies only FullName, Password, Key and PhotoURL; Credentials and FileUserName do not
        /// exist on the library User built here.
        /// </summary>
        private static User ConvertLocationSharingUserToUser(LocationSharingUser args)
        {
            var user = new User()
            {

                FullName = args.FullName,
                Password = args.Password,
                Key = args.Key,
                PhotoURL = args.PhotoURL
            };
            return user;
        }


        /// <summary>
        /// The reverse conversion also carries Credentials from the library user, and takes
        /// FileUserName from the caller.
        /// </summary>
        private static LocationSharingUser ConvertUserToLocationSharingUser(User loadedUser, string fileUserName)
        {
            var locationSharingUser = new LocationSharingUser()
            {
                FileUserName = fileUserName,
                FullName = loadedUser.FullName,
                Password = loadedUser.Password,
                Key = loadedUser.Key,
                PhotoURL = loadedUser.PhotoURL,
                Credentials = loadedUser.Credentials,
            };
            return locationSharingUser;
        }

        /// <summary>
        /// Builds the app's friend model from a library Friend. When the friend has a location,
        /// that location's sharing flag decides Sharing; otherwise the friend's own flag is used.
        /// </summary>
        private LocationSharingFriend ConvertFriendToLocationSharingFriend(Friend sharingFriend)
        {
            var friendWithLocation = new LocationSharingFriend();
            friendWithLocation.FullName = sharingFriend.FullName;
            friendWithLocation.Initials = sharingFriend.Initials;
            friendWithLocation.Key = sharingFriend.Key;
            friendWithLocation.PhotoUrl = sharingFriend.PhotoUrl;
            friendWithLocation.Location = ConvertLocationToLocationSharingLocation(sharingFriend.Location);
            if (sharingFriend.Location != null)
            {
                friendWithLocation.Sharing = (bool)sharingFriend.Location.Sharing;
            }
            else
            {
                friendWithLocation.Sharing = sharingFriend.Sharing;
            }

            return friendWithLocation;
        }


        /// <summary>
        /// Null in gives null out. AppId is the id of the map key's parent and MapId the map key's
        /// own id.
        /// </summary>
        private LocationSharingLocation ConvertLocationToLocationSharingLocation(Com.Sysanex.Meridian.Locationsharing.Location sharingFriendLocation)
        {
            if (sharingFriendLocation == null)
            {
                return null;
            }
            // The int casts drop any fractional part of the coordinates, so an X of 12.7 becomes
            // 12.
            var locationSharingLocation = new LocationSharingLocation()
            {
                AppId = sharingFriendLocation.MapKey.Parent.Id,
                MapId = sharingFriendLocation.MapKey.Id,
                X = (int)sharingFriendLocation.GetX(),
                Y = (int)sharingFriendLocation.GetY()
            };
            return locationSharingLocation;
        }

        /// <summary>
        /// Builds an ACTION_SEND intent with the invite subject and text, using fixed defaults when
        /// either is empty, and starts it from the Activity.
        /// </summary>
        private void SendEmail(SendSharingInvite sendSharingInvite)
        {
            Intent email = new Intent(Intent.ActionSend);

            var inviteSubject = sendSharingInvite.InviteSubject;
            // Null and empty subjects both fall back to "Invite Email".
            if (!string.IsNullOrEmpty(inviteSubject))
            {
                email.PutExtra(Intent.ExtraSubject, inviteSubject);
            }
            else
            {
                email.PutExtra(Intent.ExtraSubject, "Invite Email");
            }

            var inviteMessage = sendSharingInvite.InviteMessage;
            if (!string.IsNullOrEmpty(inviteMessage))
            {
                email.PutExtra(Intent.ExtraText, inviteMessage);
            }
            else
            {
                // The default body embeds the invite's ShareUrl, so this path needs
                // sendSharingInvite.ShareInvite to be set.
                email.PutExtra(Intent.ExtraText, "I would like to share my location with you.\n\n" + sendSharingInvite.ShareInvite.ShareUrl + "\n\n");
            }

            // The message/rfc822 type makes Android offer email apps for the chooser instead of
            // every share target.
            email.SetType("message/rfc822");
            _ApplicationContext.StartActivity(email);

        }


        /// <summary>
        /// Public entry point that runs the same path as an AcceptInvitesSharingMessage, including
        /// the login check.
        /// </summary>
        public void AcceptSharingInvite(ShareInvite shareInvite)
        {
            AcceptSharingInviteCallback(shareInvite);
        }

        /// <summary>
        /// Makes a password from 16 bytes of cryptographic randomness. BitConverter gives 47
        /// characters ("AB-CD-…"); removing the dashes leaves 32 uppercase hex digits, so the
        /// result is 40 characters with the prefix.
        /// </summary>
        private string NewPassword()
        {
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                var randomBytes = new byte[16];
                rng.GetBytes(randomBytes);
                // The random bytes are written as hexadecimal digits after the "password" prefix.
                return "password" + BitConverter.ToString(randomBytes).Replace("-", "");
            }
        }

    }
}
