/*
 * Coordinates the app's location sharing through MessagingCenter, held as one shared instance.
 * Request methods post messages on the main thread. The subscriptions that Init registers catch
 * the replies, store them in the public properties and raise matching events on the main thread.
 * Sending an invite is a small state machine. SendInvite asks GetCurrentLoadedInvite for an invite
 * with a share URL, and when none is cached, private flags let the invite-list and invite reply
 * handlers finish the send later. Clear resets this cached state together with the flags.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Microsoft.Azure.Mobile.Client;

namespace Meridian.Models
{
    public sealed class LocationSharingManager
    {
        /// <summary>
        /// Invite most recently returned by the back end. GetCurrentLoadedInvite returns it ahead
        /// of anything in ShareInvites, whether or not it has a ShareUrl.
        /// </summary>
        public ShareInvite ShareInvite;
        /// <summary>
        /// Created eagerly the first time the type is used, so the constructor and Init run once
        /// for the single object that Instance returns.
        /// </summary>
        private static readonly LocationSharingManager instance = new LocationSharingManager();
        /// <summary>
        /// Set when SendInvite itself asked for an invite to be created. The ShareInvite reply
        /// handler clears it and runs the send again.
        /// </summary>
        private bool waitingOnInviteCreation;
        /// <summary>
        /// Set by GetInvites and cleared when an invite list arrives.
        /// </summary>
        private bool loadingInvites;
        /// <summary>
        /// Set by GetCurrentLoadedInvite when it has to fetch the list. It makes SendInvite stop
        /// for now, and it makes the invite-list handler finish the send instead of raising
        /// InvitesLoaded.
        /// </summary>
        private bool loadingInvitesForSend;
        /// <summary>
        /// Set when the invite-list handler had to create an invite to finish a send. The
        /// ShareInvite handler treats it the same as waitingOnInviteCreation.
        /// </summary>
        private bool creatingInviteForSend;
        private bool createIfNoneForSend;

        /// <summary>
        /// Private, so only the static instance exists, and its reply handlers are registered from
        /// its first use.
        /// </summary>
        private LocationSharingManager()
        {
            Init();
        }

        public static LocationSharingManager Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Every event below is raised from a main-thread callback queued by a MessagingCenter
        /// handler in Init, except InvitesLoaded, which SendInvite can also raise directly.
        /// </summary>
        public event UserLoadedEventHandler UserCreated;
        public event UserLoadedEventHandler UserLoaded;
        public event ItemsLoadedEventHandler InvitesLoaded;
        public event ItemsLoadedEventHandler FriendsLoaded;
        public event System.EventHandler<LocationSharingFriend> FriendRemoved;
        public event ItemsLoadedEventHandler SwitchLocationUpdate;
        public event System.EventHandler<LocationSharingUser> UserUpdated;
        public event System.EventHandler<LocationSharingUser> UserImageUpdated;
        public event System.EventHandler<LocationSharingUser> UserSet;
        public event System.EventHandler<string> UserDeleted;
        public event System.EventHandler<string> InvitesRevoked;
        public event System.EventHandler<string> InviteAccepted;
        /// <summary>
        /// Raised for back-end error messages, and by the invite-list handler when a send finds no
        /// usable invite.
        /// </summary>
        public event FailureEventHandler Failed;

        public LocationSharingUser LocationSharingAccount { get; set; }
        public List<ShareInvite> ShareInvites { get; set; }
        public List<LocationSharingFriend> ShareFriends { get; set; }
        public LocationSharingFailureMessage FailureMessage { get; set; }

        /// <summary>
        /// Registers all reply handlers with this instance as the subscriber and marks the user as
        /// logged out. The constructor calls it once.
        /// </summary>
        public void Init()
        {
            LoggedIn = false;

            // The error is stored in FailureMessage before Failed fires, so handlers can read the
            // full message from the manager.
            MessagingCenter.Subscribe<LocationSharingFailureMessage>(this, MeridianMessages.LocationSharingReturnError, (LocationSharingFailureMessage retMessage) =>
            {
                // Handlers hop to the main thread so that property changes and event callbacks
                // reach UI code there.
                Device.BeginInvokeOnMainThread(() =>
                {
                    FailureMessage = retMessage;

                    Failed?.Invoke(this, new FailureEventHandlerArgs(retMessage.Failure, retMessage.Message));
                });
            });
            // Each user reply below replaces LocationSharingAccount before raising its own event,
            // so handlers see the new account.
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.UserSetLocationSharingMessage, (LocationSharingUser retMessage) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    LocationSharingAccount = retMessage;
                    UserSet?.Invoke(this, LocationSharingAccount);
                });
            });
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.LoadLocationSharingUserMessage, (LocationSharingUser retMessage) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    LocationSharingAccount = retMessage;


                    UserLoaded?.Invoke(this, new UserLoadedEventArgs(LocationSharingAccount));
                });
            });
            
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.CreateSharingUserMessage, (LocationSharingUser createdUser) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    LocationSharingAccount = createdUser;

                    UserCreated?.Invoke(this, new UserLoadedEventArgs(LocationSharingAccount));
                });
            });
            
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.UpdatedSharingUserImageMessage, (LocationSharingUser updatedUser) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    LocationSharingAccount = updatedUser;
                    UserImageUpdated?.Invoke(this, updatedUser);
                });
            });
            // Three handlers share LocationSharingReturnSuccess. MessagingCenter matches on the
            // sender type, so a List<ShareInvite> arrives here, a List<LocationSharingFriend> goes
            // to the next handler and a single ShareInvite goes to the third.
            MessagingCenter.Subscribe<List<ShareInvite>>(this, MeridianMessages.LocationSharingReturnSuccess,
                                                (List<ShareInvite> list) =>
                                                {

                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        loadingInvites = false;
                                                        ShareInvites = list;
                                                        // This continues a send that GetCurrentLoadedInvite
                                                        // started. With no invite on the server that has a
                                                        // share URL it creates one if the send allowed it,
                                                        // and the ShareInvite handler resumes the send;
                                                        // if not, Failed reports that none was found.
                                                        // Otherwise SendInvite runs again against the list
                                                        // just stored.
                                                        if (loadingInvitesForSend)
                                                        {
                                                            loadingInvitesForSend = false;
                                                            // Only invites with a non-null ShareUrl count, so an
                                                            // empty list also takes this branch.
                                                            if(!ShareInvites.Any(x => x.ShareUrl != null))
                                                            {
                                                                if (createIfNoneForSend)
                                                                {
                                                                    creatingInviteForSend = true;
                                                                    // Uses the current account's name, so
                                                                    // LocationSharingAccount must be set at this point.
                                                                    CreateInvite(LocationSharingAccount.FullName);
                                                                }
                                                                else
                                                                {
                                                                    Failed?.Invoke(this, new FailureEventHandlerArgs(LocationFailureEnum.InviteLoadFailed, "No Invites Found"));
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // This second call finds the URL-bearing invite
                                                                // stored above in ShareInvites, unless ShareInvite
                                                                // was set in the meantime.
                                                                SendInvite(false);
                                                            }

                                                        }
                                                        else
                                                        {
                                                            // Lists requested through a plain GetInvites call
                                                            // end here.
                                                            InvitesLoaded?.Invoke(this, new ItemsLoadedEventArgs(ShareInvites));
                                                        }
                                                    });
                                                });
            
            MessagingCenter.Subscribe<List<LocationSharingFriend>>(this, MeridianMessages.LocationSharingReturnSuccess,
                                                (List<LocationSharingFriend> list) =>
                                                {
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        // The list replaces the previous one, then
                                                        // FriendsLoaded passes it on.
                                                        ShareFriends = list;

                                                        FriendsLoaded?.Invoke(this, new ItemsLoadedEventArgs(ShareFriends));
                                                    });
                                                });
            // Any single ShareInvite reply replaces the cached one. It resumes a send only when a
            // creation flag is set.
            MessagingCenter.Subscribe<ShareInvite>(this, MeridianMessages.LocationSharingReturnSuccess, (ShareInvite shareInvite) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShareInvite = shareInvite;
                    if (waitingOnInviteCreation || creatingInviteForSend)
                    {
                        // Both flags are cleared before the rerun so that the nested SendInvite
                        // doesn't see them still set.
                        waitingOnInviteCreation = false;
                        creatingInviteForSend = false;
                        // With ShareInvite now non-null, GetCurrentLoadedInvite returns it at
                        // once, so this call appends its URL and raises InvitesLoaded. Passing
                        // false keeps it from asking for yet another invite.
                        SendInvite(false);
                    }
                });

            });

            MessagingCenter.Subscribe<LocationSharingFriend>(this, MeridianMessages.FriendRemoved,
                                                (LocationSharingFriend shareFriend) =>
                                                {
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        FriendRemoved?.Invoke(this, shareFriend);
                                                    });
                                                });
            MessagingCenter.Subscribe<LocationSharingUser>(this, MeridianMessages.UpdatedSharingUserMessage,
                                                (LocationSharingUser shareUser) =>
                                                {
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        UserUpdated?.Invoke(this, shareUser);
                                                    }
                                                    );
                                                });
            MessagingCenter.Subscribe<string>(this, MeridianMessages.SharingUserDeletedMessage,
                                                (string item) =>
                                                {
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        UserDeleted?.Invoke(this, item);
                                                    });
                                                });
            MessagingCenter.Subscribe<string>(this, MeridianMessages.RevokeInvitesMessage,
                                    (string item) =>
                                    {
                                        Device.BeginInvokeOnMainThread(() =>
                                        {
                                            InvitesRevoked?.Invoke(this, item);
                                        });
                                    });
            MessagingCenter.Subscribe<LocationSharingFriend>(this, MeridianMessages.InviteAccepted,
                                                (LocationSharingFriend friend) =>
                                                {
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        // Only the accepting friend's Name is forwarded.
                                                        InviteAccepted?.Invoke(this, friend.Name);
                                                    });
                                                });
            // Status replies store the info and copy its IsUpdating into IsUploadingServiceRunning
            // before SwitchLocationUpdate fires, so handlers read consistent values.
            MessagingCenter.Subscribe<SwitchLocationUpdateInfo>(this, MeridianMessages.SwitchLocationUpdates,
                                                (SwitchLocationUpdateInfo locationUpdateInfo) =>
                                                {
                                                    Device.BeginInvokeOnMainThread(() =>
                                                    {
                                                        LocationUpdateInfo = locationUpdateInfo;
                                                        IsUploadingServiceRunning = locationUpdateInfo.IsUpdating;
                                                        this.SwitchLocationUpdate?.Invoke(this, new ItemsLoadedEventArgs(LocationUpdateInfo));
                                                    });
                                                });
        }
        
        /// <summary>
        /// Resets the cached account, lists, status and send flags, and asks the back end to clear
        /// its user. Resetting the flags means a later ShareInvite or list reply won't resume a
        /// send that was started before.
        /// </summary>
        public void Clear()
        {
            ClearUser();
            LoggedIn = false;
            LocationSharingAccount = null;
            LocationUpdateInfo = null;
            ShareInvites = null;
            ShareFriends = null;
            IsUploadingServiceRunning = false;
            FailureMessage = null;
            ShareInvite = null;
            waitingOnInviteCreation = false;
            loadingInvites = false;
            loadingInvitesForSend = false;
            creatingInviteForSend = false;
        }

        public bool IsUploadingServiceRunning { get; set; }
        public SwitchLocationUpdateInfo LocationUpdateInfo { get; set; }
        public bool LoggedIn { get; set; }
        
        /// <summary>
        /// Posted on the main thread, like every request here. Replies, if any, come back through
        /// the subscriptions in Init.
        /// </summary>
        public void SetUser(LocationSharingUser locationSharingUser)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.SetLocationSharingUserMessage, locationSharingUser);

            });
        }
        public void ClearUser()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(this, MeridianMessages.ClearLocationSharingUserMessage);
            });
        }
        /// <summary>
        /// The manager is the sender here, so Init's subscription to the same message name, which
        /// expects a LocationSharingUser sender, isn't triggered by this send.
        /// </summary>
        public void LoadUser(LocationSharingUser locationSharingUser)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LoadLocationSharingUserMessage, locationSharingUser);
            });
        }

        public void SaveUser(LocationSharingUser locationSharingUser)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.SaveLocationSharingUserMessage, locationSharingUser);
            });
        }

        /// <summary>
        /// Asks for a new account under LocationSharingMessage. Init's CreateSharingUserMessage
        /// handler is the one that stores a created user.
        /// </summary>
        public void CreateUser(LocationSharingUser locationSharingUser)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send<LocationSharingManager, LocationSharingUser>(this, MeridianMessages.LocationSharingMessage, locationSharingUser);
            });
        }

        /// <summary>
        /// Only FullName is filled in on the user that is sent. SendInvite expects the new invite
        /// to come back to the ShareInvite handler in Init.
        /// </summary>
        public void CreateInvite(string textNameText)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                LocationSharingUser user = new LocationSharingUser { FullName = textNameText };
                // A new CreateLocationSharingInvites object is the sender, so only subscribers
                // keyed to that type receive it.
                MessagingCenter.Send(new CreateLocationSharingInvites(), MeridianMessages.CreateSharingInviteMessage, user);

            });
        }
        /// <summary>
        /// The flag is set on the main thread right before the request goes out.
        /// </summary>
        public void GetInvites(string textNameText)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                loadingInvites = true;
                LocationSharingUser user = new LocationSharingUser { FullName = textNameText };
                MessagingCenter.Send(new GetLocationSharingInvites(), MeridianMessages.GetInvitesSharingMessage, user);
            });

        }
        /// <summary>
        /// Only Key is set on the invite that is sent.
        /// </summary>
        public void AcceptInvite(string textInvite)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ShareInvite invite = new ShareInvite { Key = textInvite };
                MessagingCenter.Send(invite, MeridianMessages.AcceptInvitesSharingMessage);
            });

        }
        /// <summary>
        /// The key is wrapped in an otherwise empty ShareInvite, which is the sender of the
        /// request.
        /// </summary>
        public void GetFriends(string invite)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ShareInvite myInvite = new ShareInvite { Key = invite };
                MessagingCenter.Send(myInvite, MeridianMessages.GetFriendsSharingMessage);
            });

        }
        /// <summary>
        /// Sends an empty SwitchLocationUpdate. Init listens on the same message name for a
        /// SwitchLocationUpdateInfo sender, so it doesn't catch this request itself.
        /// </summary>
        public void UpdateLocation()
        {

            SwitchLocationUpdate switchLocationUpdate = new SwitchLocationUpdate { };
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(switchLocationUpdate, MeridianMessages.SwitchLocationUpdates);
            });

        }
        /// <summary>
        /// Sends an empty SwitchLocationUpdateInfo as the status request.
        /// </summary>
        public void GetSharingStatus()
        {
            SwitchLocationUpdateInfo switchLocationUpdateInfo = new SwitchLocationUpdateInfo { };
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(switchLocationUpdateInfo, MeridianMessages.GetSharingStatus);
            });
        }

        /// <summary>
        /// The gallery flag maps to Photos and the camera flag maps to Camera.
        /// </summary>
        public void UploadPhoto(bool resultGallery, bool resultCamera)
        {
            TakeLocationSharingPhoto takePhoto = new TakeLocationSharingPhoto { Photos = resultGallery, Camera = resultCamera };
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(takePhoto, MeridianMessages.TakePhoto);
            });
        }

        /// <summary>
        /// Returns the cached ShareInvite first, then the first invite in ShareInvites that has a
        /// ShareUrl. Failing both, it sets loadingInvitesForSend, requests the list and returns
        /// null, so callers check that flag to tell a pending load from a missing invite. Example:
        /// ShareInvite is null and ShareInvites holds two invites whose URLs are null, so the list
        /// is fetched and the call returns null.
        /// </summary>
        public ShareInvite GetCurrentLoadedInvite()
        {
            if (ShareInvite != null)
            {
                return ShareInvite;
            }

            if (ShareInvites != null)
            {
                if (ShareInvites.Count > 0)
                {
                    var invite = ShareInvites.FirstOrDefault(x => x.ShareUrl != null);
                    // The null-conditional check also covers FirstOrDefault finding nothing.
                    if (invite?.ShareUrl != null)
                    {
                        return invite;
                    }
                }
            }

            loadingInvitesForSend = true;

            // Needs LocationSharingAccount to be set.
            GetInvites(LocationSharingAccount.FullName);

            return null;
        }

        /// <summary>
        /// Uses the default subject and message.
        /// </summary>
        public string SendInvite(bool createIfNone)
        {
            return SendInvite(null, createIfNone);
        }
        /// <summary>
        /// Returns null both when the invite is sent and when it is still pending. Only a missing
        /// invite with createIfNone false returns "No Invites Found". A finished send shows up as
        /// an InvitesLoaded event, not in the return value.
        /// </summary>
        public string SendInvite(SendSharingInvite sendSharingInvite, bool createIfNone)
        {
            if (sendSharingInvite == null)
            {
                sendSharingInvite = new SendSharingInvite()
                {
                    InviteSubject = "Location Sharing Invite",
                    InviteMessage = "I would like to share my location with you.",
                };
            }
            // Kept for the invite-list handler, which finishes a send whose invites had to load.
            createIfNoneForSend = createIfNone;
            // May start a list fetch and set loadingInvitesForSend as a side effect.
            sendSharingInvite.ShareInvite = GetCurrentLoadedInvite();
            
            // While the list is loading nothing more happens here. The list handler clears the
            // flag and calls SendInvite again.
            if (!loadingInvitesForSend)
            {
                if (sendSharingInvite.ShareInvite != null)
                {
                    // The URL is added after the message with a blank line on each side.
                    sendSharingInvite.InviteMessage += "\n\n" + sendSharingInvite.ShareInvite.ShareUrl + "\n\n";
                    // Listeners get the chosen invite as a one-element list.
                    InvitesLoaded?.Invoke(this, new ItemsLoadedEventArgs(new List<ShareInvite>() { sendSharingInvite.ShareInvite }));
                }
                else
                {
                    if (createIfNone == true)
                    {
                        // Marks the creation as SendInvite's own, so the ShareInvite handler runs
                        // the send again when the invite arrives.
                        waitingOnInviteCreation = true;

                        CreateInvite(LocationSharingAccount.FullName);
                    }
                    else
                    {
                        return "No Invites Found";
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Sends the friend object itself as the sender of the request.
        /// </summary>
        public void RemoveFriend(LocationSharingFriend lsf)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(lsf, MeridianMessages.RemoveFriend);
            });
        }
        public void UpdateUser(LocationSharingUser currentUser)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(currentUser, MeridianMessages.UpdateLocationSharingUserMessage);
            });
        }

        /// <summary>
        /// Sends the current account as the sender of the request.
        /// </summary>
        public void RevokeInvites()
        {

            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(LocationSharingAccount, MeridianMessages.RevokeInvitesMessage);
            });
        }
        /// <summary>
        /// Sends the current account as the sender, under DeletedSharingUserMessage. Replies come
        /// back to Init's SharingUserDeletedMessage handler.
        /// </summary>
        public void DeleteUser()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send(LocationSharingAccount, MeridianMessages.DeletedSharingUserMessage);
            });
        }


        /// <summary>
        /// Fetches friends through the data manager instead of MessagingCenter. It builds the path
        /// from the current account's Key plus "/friends" and passes Key and Password as further
        /// arguments. It returns null for an empty result, a null response or any exception, which
        /// is written to the console.
        /// </summary>
        public static async Task<List<SharingFriend>> GetFriendsListFromApi()
        {
            List<SharingFriend> listFriends = null;
            try
            {
                var friends = await MeridianGlobals.DataManager.RefreshMeridianSharingDataAsync<Friends>(Instance.LocationSharingAccount.Key + "/friends", Instance.LocationSharingAccount.Key, Instance.LocationSharingAccount.Password);
                if (friends != null && friends.results != null && friends.results.Length > 0)
                {
                    // Writes the result count to the console.
                    System.Console.Write(friends.results.Length);
                    listFriends = friends.results.ToList();
                }

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            return listFriends;
        }
    }
}
