using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Shared.Models;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation;
using DataStores;
using FindAFriend;
using LoginShared;
using Meridian;
using Meridian.Models;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using AppInfo = Shared.Models.AppInfo;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using FormsToolkit;

namespace ZALVINIA
{
    public static class Globals
    {
        /* Application identifier to ensure that our messages are received only across our application */
        public static string AppIdentifier = "DRARORO ZALVINIA 2018";
        public static string OAuthServer = "https://login.example"; // Default OAuthServer

        public static string CLIENT_ID = "YOUR_CLIENT_ID";
        public static string CLIENT_SECRET = "YOUR_CLIENT_SECRET";

        public static string OAuthAuthorizationEndPoint = "https://login.example/as/authorization.oauth2";
        public static string OAuthTokenEndPoint = "https://login.example/as/token.oauth2";
        public static string RedirectUri = "com.example.events://events.example/login/100";

        public static MenuItemViewModel MenuItemViewModel = new MenuItemViewModel();

        public static IStoreManager StoreManagerInstance
        {
            get
            {       
                return DataStores.StoreManager.Instance;
            }
        }

        private static IStoreManager instance;        

        public static ObservableCollection<NotificationObject> GlobalNotificationCollection;

        public static List<SinglePlacemark> SponsorsList { get; set; } = new List<SinglePlacemark>();

        public static bool LoggedOut { get; set; }

        //Login status object containing bools for First time launch of screens
        public static LoginStatus LoginStatus { get; set; }

        public static bool Online { get; internal set; }

        public static OpenIdAuthState AuthState { get; set; }
        public static string AuthUser { get; set; }
        public static bool HasSyncedData { get; set; }
        public static DateTime LastSync { get; set; } 

        public static bool TestCenterTimer { get; set; }= false;

        public static NotificationObject NotificationToShow { get; set; }
        public static bool NotificationRegistrationFailed { get; set; }

        public static bool RefreshingTokens { get; internal set; } = false;

        
        //Just used to help kick off the filter change after a station selection
        public static bool IsSessionButtonAction { get; set; } = false;

        public static string UserMessage = "App.UserMessage";
        public static string TempNotification = "TempNotification";
        public static string OpenedFromIntent = "OpenFromIntent";
        public static string DraroroLogin = "Global.DraroroLogin";
        public static string ModelMessage = "Model.ShowMessage";
        /* Populates user/tenant information in settings view */
        public static string LoginInfoMessage = "App.LoginInfoMessage";
        public static string LogoutMessage = "App.Logout";
        
        public static string AuthString = "EPG"; //To recognize if we are bound to a specific tenant
        public static bool AllowOfflineDataDisplay = true;
        public static string SessionsLoaded = "App.SessionsLoaded";        
        public static string InviteNavigate = "App.InviteNavigate";
        public static string AndroidOpenPdf = "App.AndroidOpenPdf";
        public static string AuthException = "App.AuthException";
        public static bool AndroidAnimationDisabled = false;

        public static bool PurgeRequired { get; internal set; } = false;
        public static TimeSpan ToastLength = TimeSpan.FromSeconds(3);
        public static int DefaultPurgeVersion = 1;

        /// <summary>
        /// Initialized when the class is first used, which delays the first server check.
        /// </summary>
        public static DateTime LastPurgeSync = DateTime.Now;

        private static bool purging = false; 

        public static async void SetLoggedOut()
        {
            // LoginStatus must already be set by LoadStatus or elsewhere before this is called; if
            // it is null, the exception is raised inside an async void method and cannot be caught
            // by the caller.
            LoginStatus.LoggedOut = true;
            Globals.SaveStatus(Globals.LoginStatus);
        }

        /// <summary>
        /// Same rule as SetLoggedOut: LoginStatus must not be null, and the status file write is
        /// not awaited.
        /// </summary>
        public static async void SetLoggeIn(string userName)
        {
            LoginStatus.LoggedOut = false;
            LoginStatus.UserName = userName;
            Globals.SaveStatus(Globals.LoginStatus);
        }

        /// <summary>
        /// Leaves LoginStatus and LoggedOut unchanged when the file is missing, empty or
        /// unreadable, and always returns true, so the result does not indicate success.
        /// </summary>
        public static async Task<bool> LoadStatus()
        {
            var fileService = DependencyService.Get<ISaveAndLoad>();
            try
            {
                string fileContent = await fileService.LoadTextAsync("Status.txt");
                if (!string.IsNullOrEmpty(fileContent))
                {
                    LoginStatus currProj = JsonConvert.DeserializeObject<LoginStatus>(fileContent);
                    // LoggedOut is kept equal to the loaded status so code reading either one sees
                    // the same value at startup.
                    LoggedOut = currProj.LoggedOut;
                    LoginStatus = currProj;
                }
            }
            catch (Exception e)
            {
            }
            return true;
        }

        /// <summary>
        /// The save is started without being awaited, so the catch only sees exceptions thrown
        /// before the task is returned, and the write may still be in progress when this returns.
        /// </summary>
        public static void SaveStatus(LoginStatus currStatus)
        {
            var saveService = DependencyService.Get<ISaveAndLoad>();
            try
            {
                saveService.SaveTextAsync("Status.txt", JsonConvert.SerializeObject(currStatus));
            }
            catch (Exception e)
            {
            }
        }

        //Checks a global schedule purge version simple column in case we have a globally forced Purge (schema updates, data USP removals etc...)
        public static async Task PurgeOnAppearing()
        {
            int minutes = 15; //Only run this check every 15 minutes
            // Example: with LastPurgeSync at 10:00 the server is next queried only after 10:15;
            // LastPurgeSync starts at load time, so the first check waits 15 minutes after
            // startup.
            if (LastPurgeSync.Add(new TimeSpan(0, minutes, 0)) < DateTime.Now)
            {
                try
                {
                    var appInfo = await Globals.StoreManagerInstance.MobileService.InvokeApiAsync<AppInfo>("AppInfo", HttpMethod.Get, null);

                    //Checks Preferences to see if we have EVER purged and which version of the DB we are at.  If it is less than Server OR not present, we have to Purge and save a new value for the Preferences item "SavedPurgeVersion"
                    int savedPurgeVersion = Preferences.Get("SavedPurgeVersion", DefaultPurgeVersion);
                    int purgeVersion = appInfo.PurgeVersion;
                    if (purgeVersion > savedPurgeVersion)
                    {
                        PurgeRequired = true;
                        if (PurgeRequired)
                        {
                            // The new version is stored before the purge runs, so if the purge
                            // throws, the next check sees no newer version and will not retry it
                            // from here.
                            Preferences.Set("SavedPurgeVersion", purgeVersion);
                            await Globals.PurgeIfRequired();

                            //Refreshes any in-page items.
                            await SessionsTabPage.GetAllSessionsAsync(false);
                        }
                    }

                    // Only reached when no exception is thrown, so after a failed call the next
                    // appearance queries the server again instead of waiting 15 minutes.
                    LastPurgeSync = DateTime.Now;

                }

                catch (Exception ex)
                {
                    System.Console.WriteLine("Purge Code Failed: " + ex.Message);
                }
            }

        }

        //This is called via startup (OnReSumed()) as well as from the code above and permissions in LOGIN.  Any time the app comes up in "the foreground", it will check this flag to see if the app needs to be purged and data reloaded.
        public static async Task PurgeIfRequired()
        {
            // Purging is skipped while no user is signed in, and PurgeRequired stays set so a
            // later call after sign-in still performs the wipe.
            if (LoginManager.UserLoggedIn)
            {
                // The flag guards against a second call starting while the first is still
                // awaiting, since callers can overlap on resume, appearing and login.
                if (purging) //Already Purging.
                {
                    return;
                }

                if (PurgeRequired)
                {
                    // Set before the first await so any call arriving during the purge sees it and
                    // returns at once.
                    purging = true;

                    IProgressDialog progress = null;
                    try
                    {
                        // One progress dialog is created for the purge, and PercentComplete is
                        // set on that same object.
                        progress = UserDialogs.Instance.Progress("Refreshing Data");
                        progress.Show();

                        progress.PercentComplete = 20;

                        DataStores.IStoreManager sm = DataStores.StoreManager.Instance;

                        progress.PercentComplete = 30;

                        // This list is not used later; only the count read after the purge decides
                        // whether a second purge runs.
                        var useritems = (await sm.UserScheduleStore.GetItemsAsync(false)).ToList();
                        
                        progress.PercentComplete = 40;
                        
                        await sm.PurgeAllAsync();

                        progress.PercentComplete = 60;

                        //Checks the Purge and makes sure that we didn't write back EXACTLY what we purged (s/b 0 records)
                        var useritemsafter = (await sm.UserScheduleStore.GetItemsAsync(false)).ToList();
                        // If records still remain after the first purge, the purge is run one more
                        // time, and the count is not checked again afterwards.
                        if (useritemsafter.Count > 0)
                            await sm.PurgeAllAsync();

                        progress.PercentComplete = 80;

                        // Cleared before the sync so a failing sync does not leave the app asking
                        // to purge again; a failure in the purge steps above skips this line and
                        // leaves the flag set.
                        PurgeRequired = false;
                        
                        await sm.SyncAllAsync(true);


                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        // Reset in finally so an exception during purge or sync cannot leave every
                        // later call returning early.
                        purging = false;
                        if (progress != null)
                        {
                            progress.PercentComplete = 100;

                            progress.Hide();
                        }
                    }

                }
                else
                {
                    //Nothing to purge.  No audible OR visual indication we did this.
                }

            }
            else
            {
                //If we have force logged out, we will purge at Login    
            }
        }

    }

    public class AndroidOpenPdf
    {
        public string PdfFile { get; set; }
        public DateTime? Updated { get; set; }
    }

    ///
    /// Login Status Object to track login state, user, and first time launch of screens
    ///
    public class LoginStatus
    {
        ///
        /// Login Information
        ///
        public bool LoggedOut { get; set; }
        public string UserName { get; set; }

        ///
        /// First time launch of screens
        ///
        public bool WelcomeScreenLaunched { get; set; }
        public bool AgendaHelpScreenLaunched { get; set; }
        public bool FaFHelpScreenLaunched { get; set; }
        public bool MyInterestsWarningLaunched { get; set; }

        public LoginStatus()
        {
        }
    }
}
