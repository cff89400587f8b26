/*
 * Handles Android push notifications for the app. It registers and unregisters this device's
 * installation with the backend through the global store manager. It turns incoming message fields
 * into a posted system notification and looks for a matching row in the notification store. When a
 * notification is tapped, it reads the same fields back from the intent extras. A notification
 * received or tapped while no user is logged in is kept as JSON in Preferences under
 * Globals.TempNotification. Token-refresh and server-error messages replay that copy, and the
 * static SyncCount, shared by the sync methods, limits how many replays look up the store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Util;
using DataStores;
using FFImageLoading;
using Java.Net;
using LoginShared;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Shared.Models;
using ZALVINIA.DataStores;
using Xamarin.Essentials;
using Xamarin.Forms;
using static ZALVINIA.App;
using Environment = System.Environment;

namespace ZALVINIA.Droid
{
    /// <summary>
    /// Platform implementation of the notification service. Instance creates one object lazily on
    /// first read, and the registration, display and tap-handling calls share that object's
    /// NotificationManager and flag fields.
    /// </summary>
    public class DroidNotificationService : Platform.INotificationService
    {
        /// <summary>
        /// Tag written with every Android Log call in this class.
        /// </summary>
        const string TAG = nameof(DroidNotificationService);

        /// <summary>
        /// Holds the manager fetched by the latest CreateNotification call;
        /// ProcessNotificationOnIntentTap cancels tapped notifications through the same field.
        /// </summary>
        NotificationManager NotificationManager;
        /// <summary>
        /// Platform string recorded on the store manager and sent in the installation.
        /// </summary>
        const string PLATFORM = "gcm";
        const string TEMPLATENAME = "FcmTemplate";
        const string TEMPLATE = "{\"notification\":{\"body\":\"$(message)\"}}";

        /// <summary>
        /// -1 means no accent colour, so CreateNotification only calls SetColor once another value
        /// has been assigned here.
        /// </summary>
        public static int NotificationTitleColor = -1;
        /// <summary>
        /// Read once when the class is initialized; both registration methods test this reference
        /// for null before using the store manager.
        /// </summary>
        public static IStoreManager sm = Globals.StoreManagerInstance;

        private static DroidNotificationService instance;

        internal static DroidNotificationService Instance
        {
            // The instance is built the first time this getter runs and reused afterwards.
            get { return instance ?? (instance = new DroidNotificationService()); }
        }

        /// <summary>
        /// Returns false when offline or when any step throws. It returns true otherwise, including
        /// when sm or MobileService is null and nothing is sent to the backend.
        /// </summary>
        public async Task<bool> RegisterForPushNotificationsAsync(string registrationId)
        {
            // Hooks up the handlers that replay a stashed notification, before any early return,
            // so they exist even if this registration fails.
            LoadNotificationSyncAfterTokenRefreshSubscribe();
            // Every time we start, we will re-register with the backend in
            // case the network was down at the time we tried to register the
            // first time
            if (string.IsNullOrEmpty(registrationId))
            {
                // Normalises an empty token to null, so the store manager and installation never
                // receive an empty string.
                registrationId = null;
            }

            // Platform and token are stored on the store manager before the connectivity check, so
            // they are kept even when the call returns false for being offline.
            if (Globals.StoreManagerInstance != null)
            {
                Globals.StoreManagerInstance.Platform = PLATFORM;
                Globals.StoreManagerInstance.RegistrationId = registrationId;
            }

            // Only full Internet access counts; limited, local or unknown access are all treated
            // as offline.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                Log.Debug(TAG, "Unable to register for notifications, we are offline");
                return false;
            }

            try
            {
                if (sm != null)
                {
                    // Make sure we're initialized
                    if (!Globals.StoreManagerInstance.IsInitialized)
                    {
                        // The store manager is initialized on demand, because MobileService and
                        // its InstallationId are read right after.
                        await Globals.StoreManagerInstance.InitializeAsync().ConfigureAwait(false);
                    }

                    if (Globals.StoreManagerInstance.MobileService != null)
                    {
                        // The installation pairs the backend's InstallationId with the push token;
                        // a null token is sent as a null PushChannel.
                        var installation = new NotificationInstallation
                        {
                            AppVersion = Xamarin.Essentials.AppInfo.VersionString,
                            InstallationId = Globals.StoreManagerInstance.MobileService.InstallationId,
                            Platform = PLATFORM,
                            PushChannel = registrationId
                        };

                        // Register for notifications with the backend
                        await Globals.StoreManagerInstance.RegisterForNotificationsAsync(installation).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Walks the exception and every inner exception, writing its type, message and
                // stack trace on separate lines followed by a blank line, so the log shows the
                // whole chain.
                var sb = new StringBuilder(512);
                for (var e = ex; e != null; e = e.InnerException)
                {
                    sb.AppendFormat("{1}{0}{2}{0}{3}{0}{0}", Environment.NewLine, e.GetType().ToString(), e.Message, e.StackTrace == null ? string.Empty : e.StackTrace);
                }

                Log.Error(TAG, string.Format("RegisterForPushNotificationsAsync error: {0}", sb.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears enableNotifications first, so ShowNotifications reads false from now on even if
        /// this call then fails or finds no connection.
        /// </summary>
        public async Task<bool> UnregisterFromPushNotificationsAsync()
        {
            this.enableNotifications = false;
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                Log.Debug(TAG, "Unable to unregister from notifications, we are offline");
                return false;
            }

            try
            {
                if (sm != null)
                {
                    // Make sure we're initialized
                    if (!Globals.StoreManagerInstance.IsInitialized)
                    {
                        await Globals.StoreManagerInstance.InitializeAsync().ConfigureAwait(false);
                    }

                    // The backend row is removed with an HTTP DELETE to push/{InstallationId},
                    // sending no body and no extra parameters.
                    if (Globals.StoreManagerInstance.MobileService != null)
                    {
                        // Remove for notifications with the backend
                        await Globals.StoreManagerInstance.MobileService.InvokeApiAsync<NotificationInstallation, NotificationInstallation>(
                            $"push/{Globals.StoreManagerInstance.MobileService.InstallationId}", null, HttpMethod.Delete, null, System.Threading.CancellationToken.None).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same exception-chain formatting as in registration, under this method's name.
                var sb = new StringBuilder(512);
                for (var e = ex; e != null; e = e.InnerException)
                {
                    sb.AppendFormat("{1}{0}{2}{0}{3}{0}{0}", Environment.NewLine, e.GetType().ToString(), e.Message, e.StackTrace == null ? string.Empty : e.StackTrace);
                }

                Log.Error(TAG, string.Format("UnregisterFromPushNotificationsAsync error: {0}", sb.ToString()));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Master switch; it also gates ShowNotifications.
        /// </summary>
        private bool enableNotifications;

        public bool EnableNotifications
        {
            get { return this.enableNotifications; }
            set { this.enableNotifications = value; }
        }

        private bool showNotifications;

        public bool ShowNotifications
        {
            // Reads true only when both flags are true. The setter stores the raw value, so
            // turning notifications back on restores the earlier show preference.
            get { return this.enableNotifications && this.showNotifications; }
            set { this.showNotifications = value; }
        }

        /// <summary>
        /// Reads the saved settings, overwrites the two flags and writes them back. The raw
        /// showNotifications is saved, not the gated ShowNotifications value.
        /// </summary>
        public async Task SaveSettingsAsync()
        {
            StoreManager.NotificationSettings settings = await StoreManager.NotificationSettings.ReadNotificationSettingsAsync().ConfigureAwait(false);
            settings.EnableNotifications = this.enableNotifications;
            settings.ShowNotifications = this.showNotifications;

            await settings.SaveAsync().ConfigureAwait(false);
        }

        bool IsInitialized { get; set; }

        /// <summary>
        /// When set, ProcessNotificationOnIntentTap shows this object in place of the one rebuilt
        /// from the intent, and then clears it.
        /// </summary>
        public NotificationObject ExistingItem { get; private set; }

        
        /// <summary>
        /// async void, so callers cannot await it or see failures. Every exception is caught below,
        /// logged and reported to App Center.
        /// </summary>
        public async void CreateNotification(Context context, string title, string subtitle, string html, string typestr, string idstr, string sponsorid, string sessionId, string sessionTimeId)
        {
            try
            {
                Console.WriteLine("create message attempted");
                // A blank body means no notification is posted, saved or stashed.
                if (!string.IsNullOrWhiteSpace(html))
                {
                    Console.WriteLine("create message body: " + html);

                    if (string.IsNullOrWhiteSpace(title))
                    {
                        title = "My Workplace Events Message";
                    }

                    //convert type string to NotificationType
                    byte type = 0;
                    // A missing or unparsable type becomes 1. For example, "abc" or "300", which
                    // is too big for a byte, both give 1, while "0" stays 0.
                    if (string.IsNullOrWhiteSpace(typestr) || !byte.TryParse(typestr, out type))
                    {
                        type = 1;
                    }

                    //notificationIntent action value, we use this to tell the app to go straight to session and to release the complete intent if this action value is recieved
                    string notificationIntent = string.Empty;

                    //get notificationmanager that creates notification
                    NotificationManager = (context.GetSystemService(Context.NotificationService)) as NotificationManager;

                    //workaround collision issue by generating random int to attach to collection
                    Random r = new Random();
                    // Random non-negative id, used as the notification id, as the request code of
                    // both pending intents and as the NotificationIdKey extra that the tap handler
                    // cancels by.
                    int Id = r.Next();

                    // Build the intent for the default click action for the notification
                    Intent intent = new Intent(context, typeof(MainActivity));
                    // This intent backs the "GO TO SESSION" button. Its extras mirror intent3 so
                    // the tap handler can rebuild the same object from either one.
                    intent.PutExtra("sessionId", sessionId);
                    intent.PutExtra("sessionTimeId", sessionTimeId);
                    intent.PutExtra(Intent.ExtraText, html);
                    intent.PutExtra("message", subtitle);
                    intent.PutExtra("body", html);
                    if (string.IsNullOrEmpty(sponsorid))
                    {
                        // An empty sponsor id is stored as null, and that null also reaches
                        // intent3 and ExhibitorId.
                        sponsorid = null;
                    }

                    intent.PutExtra("sponsorid", sponsorid);
                    intent.PutExtra("notId", idstr);
                    intent.PutExtra("notTitle", title);
                    intent.PutExtra("sessionId", sessionId);
                    intent.PutExtra("sessionTimeId", sessionTimeId);
                    intent.PutExtra("notificationType", type.ToString());
                    intent.PutExtra("NotificationIdKey", Id);
                    // The action lets ProcessNotificationOnIntentTap tell a button press, which
                    // has a non-null Action, from a tap on the body (intent3 has no action). It
                    // also keeps the two PendingIntents apart even though they share request code
                    // Id.
                    intent.SetAction("GoToSession");
                    intent.PutExtra("notificationIntent", "zalvinia-session-button");

                    // UpdateCurrent replaces the extras of a matching PendingIntent, and OneShot
                    // lets it fire only once.
                    PendingIntent pendingIntentGoToSession = PendingIntent.GetActivity(context, Id, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.OneShot);

                    // Build the intent for the click action header/body for the notification
                    Intent intent3 = new Intent(context, typeof(MainActivity));
                    // Lets the broadcast-style flag reach the app even if its package is in the
                    // stopped state.
                    intent3.AddFlags(ActivityFlags.IncludeStoppedPackages);
                    intent3.PutExtra(Intent.ExtraText, html);
                    intent3.PutExtra("message", subtitle);
                    intent3.PutExtra("body", html);                    
                    intent3.PutExtra("sponsorid", sponsorid);
                    intent3.PutExtra("notId", idstr);
                    intent3.PutExtra("notTitle", title);
                    intent3.PutExtra("sessionId", sessionId);
                    intent3.PutExtra("sessionTimeId", sessionTimeId);
                    intent3.PutExtra("notificationType", type.ToString());
                    intent3.PutExtra("NotificationIdKey", Id);
                    // Marks this as the plain open; the action button's intent carries
                    // "zalvinia-session-button".
                    intent3.PutExtra("notificationIntent", "zalvinia");
                    PendingIntent pendingIntentRaw = PendingIntent.GetActivity(context, Id, intent3, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.OneShot);

                    // High importance is applied only through the channel created on Android 8 and
                    // later.
                    var importance = NotificationImportance.High;

                    if (NotificationManager != null)
                    {
                        Notification.Builder builder = new Notification.Builder(context);

                        // The session button is added only when a session id or a session-time id
                        // is present; otherwise only the body click opens the app.
                        if (!string.IsNullOrEmpty(sessionId) || !string.IsNullOrEmpty(sessionTimeId))
                        {
                            Notification.Action goToSessionAction = new Notification.Action.Builder(Resource.Drawable.ic_event_black_24dp, "GO TO SESSION", pendingIntentGoToSession).Build();
                            builder.SetContentIntent(pendingIntentRaw)
                             .SetSmallIcon(Resource.Drawable.notify_icon)
                             .SetTicker(title)
                             .SetContentTitle(title)
                             .SetContentText(subtitle)
                             .SetAutoCancel(true)
                             .AddAction(goToSessionAction);
                             // Only used in the log line after saving.
                             notificationIntent = "zalvinia-session-button";
                        }
                        else
                        {
                         builder.SetContentIntent(pendingIntentRaw)
                         .SetSmallIcon(Resource.Drawable.notify_icon)
                         .SetTicker(title)
                         .SetContentTitle(title)
                         .SetContentText(subtitle)
                         .SetAutoCancel(true);
                        notificationIntent = "zalvinia";
                        }

                        if (NotificationTitleColor != -1)
                        {
                            builder.SetColor(NotificationTitleColor);
                        }
                        Console.WriteLine("build version: " + Build.VERSION.SdkInt);
                        // From Android 8 a notification must name a channel. Creating a channel
                        // whose id already exists is allowed, so repeating this on every
                        // notification is harmless.
                        if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                        {
                            //create the notification channel
                            var channelId = "noteChannel";
                            var notificationChannel = new NotificationChannel(channelId, "General Notifications", importance);
                            NotificationManager.CreateNotificationChannel(notificationChannel);
                            builder.SetChannelId(channelId);
                        }

                        //set notification
                        Notification notification = builder.Build();
                        Console.WriteLine("Saving Notification: Title: " + title);

                        // The record starts unread. SyncNotificationWithDb only looks it up in the
                        // store here, and the notification is posted after that await.
                        NotificationObject no = new NotificationObject()
                        {
                            NotificationId = idstr,
                            Title = title,
                            Subtitle = subtitle,
                            MessageContent = html,
                            Type = type,
                            SessionId = sessionId,
                            SessionTimeId = sessionTimeId,
                            ExhibitorId = sponsorid,
                            IsRead = false
                        };

                        //attempt save
                        await SyncNotificationWithDb(no);

                        Console.WriteLine("Saved Notification: Guid: " + no.NotificationId);
                        Console.WriteLine("Saved Notification: NotificationIntent: " + notificationIntent);

                        //publish notification
                        if (NotificationManager != null)
                        {
                            // Posting under Id lets the tap handler cancel this exact notification
                            // later.
                            NotificationManager.Notify(Id, notification);
                        }

                        //if user isn't logged in, write notification to temp storage to show after login
                        if (!LoginManager.UserLoggedIn)
                        {
                            //write to globals
                            //these will persist until user logs in
                            Console.WriteLine("user not logged in writting notificaction object to show");
                            try
                            {
                                // Stashes the record as JSON so SyncStoredNotification can replay
                                // it after a token update. A failure to write is only logged.
                                Preferences.Set(Globals.TempNotification, JsonConvert.SerializeObject(no));
                            }
                            catch (Exception gex)
                            {
                                Console.WriteLine("cant write to globals" + gex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception chain and also reports the top exception to App Center.
                var sb = new StringBuilder(512);
                for (var e = ex; e != null; e = e.InnerException)
                {
                    sb.AppendFormat("{1}{0}{2}{0}{3}{0}{0}", Environment.NewLine, e.GetType().ToString(), e.Message, e.StackTrace == null ? string.Empty : e.StackTrace);
                }

                Log.Error(TAG, string.Format("CreateNotification error: {0}", sb.ToString()));
                Crashes.TrackError(ex);
            }
        }

        //attempt to save notifications many times in case app is tapped early and it takes a sec to init table from Azure
        public static int SyncCount = 0;
        /// <summary>
        /// Skips everything until the store manager is initialized. It only looks up an existing
        /// row by NotificationId and never inserts one. When SyncCount has reached 3, it resets the
        /// count to 0 and skips the lookup. SyncCount only grows in SyncStoredNotification: with no
        /// match, replays run at counts 1 and 2, and the third replay, at count 3, resets the
        /// count.
        /// </summary>
        public static async Task SyncNotificationWithDb(NotificationObject newNotificationObject)
        {
            try
            {
                if (Globals.StoreManagerInstance.IsInitialized)
                {
                    if (SyncCount < 3)
                    {
                        // Fetches the whole notification list and takes the first row whose
                        // NotificationId equals the incoming one.
                        var exsitingItem = (await Globals.StoreManagerInstance.NotificationStore.GetItemsListAsync(true)).FirstOrDefault(x => x.NotificationId == newNotificationObject.NotificationId);
                        // A match means the stored copy is no longer needed: the stash is removed,
                        // the retry count resets and the list is told to reload.
                        if (exsitingItem != null)
                        {
                            //delete local copy
                            Preferences.Remove(Globals.TempNotification);

                            //reset sync count because we have successfully synced it
                            SyncCount = 0;

                            // Refresh main list
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // Notify to have list reloaded
                                MessagingCenter.Send<string>("update", "updateNotificationList");
                            });

                            //update in table if incoming includes isRead as true
                            if (newNotificationObject.IsRead)
                            {
                                // Only a read flag is pushed to the store. A false result from
                                // UpdateAsync is logged but the list still reloads.
                                var uploaded = false;
                                exsitingItem.IsRead = true;
                                uploaded = await Globals.StoreManagerInstance.NotificationStore.UpdateAsync(exsitingItem);
                                if (!uploaded)
                                {
                                    Console.WriteLine("***Writing to database attempt: " + uploaded.ToString());
                                }

                                // Refresh main list
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    // Notify to have list reloaded
                                    MessagingCenter.Send<string>("update", "updateNotificationList");
                                });
                            }
                            else
                            {
                                // Refresh main list
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    // Notify to have list reloaded
                                    MessagingCenter.Send<string>("update", "updateNotificationList");
                                });
                            }
                        }
                    }
                    else
                    {
                        //release syncount and return
                        SyncCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed, so callers carry on whether or not the sync
                // worked.
                Crashes.TrackError(ex);
                System.Console.WriteLine("failed to sync " + ex);
            }
        }

        //if access token refreshes, session could still be expired with sessiontoken invalidated
        //resync stored notification if sessiontoken is updated
        public void LoadNotificationSyncAfterTokenRefreshSubscribe()
        {


            // Both messages replay the stash on a thread-pool task, so the handler returns without
            // waiting for the store.
            MessagingCenter.Subscribe<string>(this, "App.AccessTokenUpdated", (  accessToken) =>
            {
               Task.Run(async () => { await SyncStoredNotification(); });
            });

            MessagingCenter.Subscribe<string>(this, "ServerErrorWriteToLocal", (s) =>
            {
                Task.Run(async () => { await SyncStoredNotification(); });
            });
        }

        //sync stored notification into table when token is updated
        static async Task SyncStoredNotification()
        {
            // Counted before reading, so a replay with nothing stashed still moves the count
            // toward the reset at 3.
            SyncCount++;
            string tempNotification = Preferences.Get(Globals.TempNotification, null);
            // With no stash there is nothing to sync.
            if (!string.IsNullOrEmpty(tempNotification))
            {
                //process notification
                await SyncNotificationWithDb(JsonConvert.DeserializeObject<NotificationObject>(tempNotification));
            }
        }

        /// <summary>
        /// Rebuilds the tapped notification from the extras CreateNotification put on the intent.
        /// It marks the notification read in the store, then either sends a navigation message or
        /// stashes it for after login.
        /// </summary>
        public async Task ProcessNotificationOnIntentTap(Intent intent)
        {
            try
            {
                string notificationid = intent.GetStringExtra("notId");
                string body = intent.GetStringExtra("body");
                var sponsorid = intent.GetStringExtra("sponsorid");
                var typestr = intent.GetStringExtra("notificationType");
                var message = intent.GetStringExtra("message");
                // These reads go through intent.Extras, so an intent without extras throws and
                // ends in the catch below.
                var sessionId = intent.Extras.GetString("sessionId");
                var sessionTimeId = intent.Extras.GetString("sessionTimeId");
                var notificationIntent = intent.Extras.GetString("notificationIntent");
                byte type = 0;
                if (!string.IsNullOrEmpty(typestr))
                {
                    // Values written by CreateNotification are byte strings, so they parse. Any
                    // other text throws and goes to the catch.
                    type = byte.Parse(typestr);                    
                }
                string title = intent.GetStringExtra("notTitle");
              
                // Intents without a message extra are ignored; no sync, navigation or cancel
                // happens.
                if (!string.IsNullOrEmpty(message))
                {
                    //create the notificationobject we are tapping on                                  
                    var syncReadNotification = new NotificationObject()
                    {
                        NotificationId = notificationid,
                        Title = title,
                        Subtitle = message,
                        MessageContent = body,
                        Type = type,
                        SessionId = sessionId,
                        SessionTimeId = sessionTimeId,
                        ExhibitorId = sponsorid,
                        IsRead = true
                    };

                    //attempt to sync this with the database
                    await SyncNotificationWithDb(syncReadNotification);

                    //now prepare object for notification opening passing syncs sessiondata
                    NotificationObject notificationToShow = null;
                    // The object rebuilt from the intent gets the current local time as its
                    // DeliveryTime before it is shown.
                    if (ExistingItem != null)
                    {
                        notificationToShow = ExistingItem;
                    }
                    else
                    {
                        //need to assign delivery time 
                        syncReadNotification.DeliveryTime = DateTime.Now;
                        notificationToShow = syncReadNotification;
                    }

                    //show notification
                    if (LoginManager.UserLoggedIn)
                    {
                        // Only the session button's intent carries an action. Without a session id
                        // or session-time id, that path sends nothing.
                        if (intent.Action != null)
                        {
                            Console.WriteLine("Action not null");

                            if (notificationToShow.SessionId != null || notificationToShow.SessionTimeId != null)
                            {
                                MessagingCenter.Send(notificationToShow, "LoadSession");
                            }
                        }
                        else
                        {
                            //no special action need to propogate notification object to open notif message
                            MessagingCenter.Send(notificationToShow, "NotificationNavigate");
                        }
                    }
                    else
                    {
                        if (intent.Action != null)
                        {
                            // Records that the session button was used, so the choice survives
                            // until login.
                            Globals.IsSessionButtonAction = true;
                        }

                        //write to globals
                        //these will persist until user logs in
                        Console.WriteLine("user not logged in writting notificaction object to show");
                        // The read copy is stashed, so a later replay marks the stored row read.
                        Preferences.Set(Globals.TempNotification, JsonConvert.SerializeObject(syncReadNotification));
                    }
                    // Set whether or not a user is logged in.
                    Preferences.Set(Globals.OpenedFromIntent, true);
                    ExistingItem = null;

                    // Close the notification after it has been selected                        
                    int cancelID = intent.Extras.GetInt("NotificationIdKey", -1);
                    // -1 is the default for a missing key, so intents without an id cancel
                    // nothing.
                    if (cancelID != -1)
                    {
                        NotificationManager.Cancel(cancelID);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, including missing extras or a bad type, are reported and swallowed.
                Crashes.TrackError(ex);
                System.Console.WriteLine("ProcessnotificationIntenttap Failed:" + ex);
            }

        }
    }
}
