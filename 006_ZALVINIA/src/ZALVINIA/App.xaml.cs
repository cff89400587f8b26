using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DataStores;
using Meridian;
using Meridian.Models;
using Shared.Models;
using ZALVINIA.Helpers;
using ZALVINIA.Resx;
using ZALVINIA.Views.Navigation;
using Xamarin.Forms;
using Xamarin.Essentials;
using XamSvg.Shared;
using FormsToolkit;
using FormsToolkit.Controls;
using System.Net.Http;
using LoginShared;
using Meridian.Events;
using ZALVINIA.Data;
using Acr.UserDialogs;
using LoginResult = LoginShared.LoginResult;

namespace ZALVINIA
{
    public partial class App : Xamarin.Forms.Application
    {
        public static string azureOstLoggedInUser;
        private bool refresh;
        public static bool hasSlept;

        private string parameterValue;

        private bool doDeleteDBIfNew = true;

        public App()
        {
            InitializeComponent();
            
            //static references to the localization resources
            Resources["DefaultStringResources"] = new ZALVINIA.Resx.AppResources();
            // MainPage must be assigned before the bar colour is set on it.
            MainPage = GetMainPage();

            MainPage.SetValue(NavigationPage.BarTextColorProperty, Xamarin.Forms.Color.White);

            LoadSvgAssembly();

            // Starts these collections empty so pages reading them before the first load see no
            // items instead of null.
            Sessions = new List<Session>();
            InterestsBookMarksSessionsList = new List<Session>();
            BookMarkList = new List<Session>();
            InterestsBookMarksIndex = new List<Bookmark>();
            UserSessions = new List<UserSchedule>();
            SurveyList = new List<Survey>();

            // Handle when your app starts
            var ios = "<appcenter-ios-secret>";
            var droid = "<appcenter-android-secret>";
            // One string carries both platform keys. AppCenter picks the entry for the running
            // platform.
            Microsoft.AppCenter.AppCenter.Start($"ios={ios};android={droid}",
                                              typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
        }

        private void LoadSvgAssembly()
        {
            var assembly = typeof(App).GetTypeInfo().Assembly;
            foreach (var res in assembly.GetManifestResourceNames())
            {
                var b = res;
            }

            // The SVG library looks up embedded image resources in the assembly assigned here.
            Config.ResourceAssembly = assembly;
        }

        public DateTime ResumeTime
        {
            get; set;
        }



        public static Page GetMainPage()
        {
            return new MainPage();
        }

        /// <summary>
        /// Never throws. Any failure comes back as a LoginResult with Result false and a null
        /// UserId. azureOstLoggedInUser is already set even when the login fails.
        /// </summary>
        public static async Task<LoginResult> GetZalvinia2018User(string userName, string password)
        {
            try
            {
                var sm = DataStores.StoreManager.Instance;

                //set the azure user incase you need to run commands from the login page
                App.azureOstLoggedInUser = userName;
                //Log in to Azure account
                await sm.LoginAsync(userName, password);

                //attempt to get the user that was just logged in
                LoggedInUser = await sm.UserStore.GetItemsAsync(true);

                var appUser = new LoginShared.AppUser
                {
                    UserName = userName,
                    Name = userName,
                    UserInfo = userName
                };

                // A null or empty user list, or a blank Email, falls back to the user name. For
                // example, "jdoe" with no stored email gives Email = "jdoe".
                var user = LoggedInUser?.FirstOrDefault();
                if (user != null)
                {
                    appUser.Email = !string.IsNullOrEmpty(user.Email) ? user.Email : userName;
                }
                else
                {
                    appUser.Email = userName;
                }

                return new LoginResult { Message = "Success", Result = true, UserId = userName, AppUser = appUser };
            }
            catch (HttpRequestException httpRequestException)
            {
                return new LoginResult { Exception = httpRequestException, Message = "Failure", Result = false, UserId = null };
            }
            catch (Exception e)
            {
                return new LoginResult { Exception = e, Message = "Failure", Result = false, UserId = null };
            }
        }

        public static bool GetFirstUserSessionConfig = true;
        public static bool UserSessionPropertyChanged = false;


        public static IEnumerable<Session> Sessions { get; set; }

        public static IEnumerable<Session> SortedSessions { get; set;}

        public static IEnumerable<UserSchedule> UserSessions { get; set; }

        public static IEnumerable<Bookmark> InterestsBookMarksIndex { get; set; }

        public static List<Session> InterestsBookMarksSessionsList { get; set; }

        public static List<Session> BookMarkList { get; set; }

        public static List<Survey> SurveyList { get; set;}  

        public static List<Speaker> Speakers { get; set; }
        public static IEnumerable<User> LoggedInUser { get; set; }

        /// <summary>
        /// async void, so callers cannot await completion. Steps run in order: sponsors, hidden
        /// placemarks, full sync, sessions, exhibitors, user schedule. Only the placemark and
        /// schedule steps swallow their own exceptions.
        /// </summary>
        public static async void GetZALVINIADataAsync(bool refresh)
        {
            await GetZalviniaSponsors(refresh);

            try
            {
                // Replaced with an empty list before fetching, so a failed fetch leaves no hidden
                // placemarks rather than the previous set.
                Meridian.MeridianGlobals.HidePlacemarkList = new List<SinglePlacemark>();
                var toFileterList = await AmenitiesDS.GetSinglePlacemarksList(false);
                if (toFileterList != null)
                {
                    // Hide_On_Map from Amenities into the kiosk  delegate
                    Meridian.MeridianGlobals.HidePlacemarkList.AddRange(toFileterList.FindAll(pm => pm.HideOnMap));
                }
            }
            catch (Exception e)
            {
            }

            await Globals.StoreManagerInstance.SyncAllAsync(true);

            await SessionsTabPage.GetAllSessionsAsync(false);

            //get all the exhibitors and load it into the cached list
            await GlobalVM_Manager.ExibitorsVM.LoadExhibitors(false);

            try
            {
                UserSessions = await Globals.StoreManagerInstance.UserScheduleStore.GetItemsListAsync(false);
            }
            catch (Exception e)
            {
            }
        }

        public static async Task GetZalviniaSponsors(bool refresh)
        {
            try
            {
                var toFileterList = await AmenitiesDS.GetSinglePlacemarksList(refresh);
                // The sponsor list is only replaced when at least one placemark came back and the
                // list exists. Otherwise the previous sponsors stay.
                if (toFileterList != null && toFileterList.Count > 0 && Globals.SponsorsList != null)
                {
                    Globals.SponsorsList.Clear();
                    // Matches "sponsor:" anywhere in Custom3, ignoring case. For example, "Gold
                    // SPONSOR: booth" qualifies.
                    Globals.SponsorsList.AddRange(toFileterList.FindAll(pm => !string.IsNullOrEmpty(pm.Custom3) && pm.Custom3.IndexOf("sponsor:", StringComparison.OrdinalIgnoreCase) != -1));
                }
            }
            catch (Exception)
            {
            }
        }

        public static Project GetMeridianProject()
        {
            var project = new Project();
            // AppId - is the field for the unique ID of your app. It is *unique* per the app in the 
            // Meridian CMS. See the "Manifest" section for more detailed instructions on accessing this token.      
            project.AppID = "<meridian-app-id>";

            // MapId - is the field for the unique ID of your map. It is *unique* per the map in the 
            // Meridian CMS. See the "Manifest" section for more detailed instructions on accessing this token.      
            project.MapID = "<meridian-map-id>";

            // AppToken -is the *key* to your Meridian mobile application. It allows you to connect your app to 
            // the Meridian Back-End-Service 
            project.AppToken = "<meridian-app-token>";

            project.EUServer = true;

            // AssetTags - this property turns on or off the asset tags capability of the meridian mobile application. Note: Meridian must be generating data to track
            project.AssetTags = false;

            // MapAccentColor - this property defines the color of the container that holds the current place name while touching the map
            project.MapAccentColor = "#425563";

            // UsesLocationSharing - Some hospitals is "not approved" or if app doesnt have the unique back end to track sharing, Location Sharing should be disabled.
            project.UsesLocationSharing = true;

            project.UseCampaigns = false;

            project.ShowCalloutForZoom = true;

            //only ethernet based meridian driven assets* to my knowledge - endeavor to make assets appear compatible with others
            MeridianGlobals.ShowAreas = false;

            return project;
        }

        public static void SetCulture()
        {
            Localize.CultureLookup.GetCulture();
        }

        #region Lifecycle
        protected override async void OnStart()
        {    
            TimeSpan minutes = TimeSpan.FromMinutes(15);
            TimeSpan minutesplacemarkupdate = TimeSpan.FromMinutes(180);


            // Returning true from the callback keeps the timer firing every 15 minutes. Returning
            // false would stop it.
            Device.StartTimer(minutes, this.RefreshStaticDataCallback);           

            Connectivity.ConnectivityChanged += this.ConnectivityChanged;

            OnResume();
        }

        private bool RefreshPlacemarksCallback()
        {
            try
            {
                if (App.LoggedInUser != null)
                {
                    Task.Run(async () =>
                    {
                        await AmenitiesDS.GetSinglePlacemarksList(false);
                    });
                }
            }
            catch (Exception e)
            {
            }

            return true;
        }

        private bool RefreshStaticDataCallback()
        {
            try
            {
                if (App.LoggedInUser != null)
                {
                    Task.Run(async () =>
                    {
                    });
                }
            }
            catch (Exception e)
            {
            }

            return true;
        }

        public void SecondOnResume()
        {           
            this.OnResume();
        }

        protected override void OnResume()
        {          
            //We dont want to relay on that the flag will be true after sleep, so we set it false and then it indicatets if the app comes back up, not after the TCP awakening has happened
            hasSlept = false;
            // ConnectivityChanged measures its 10-second grace window from this timestamp.
            ResumeTime = DateTime.Now;

            //We check again if the bluetooth is connected, since we have gone to the background
            var deviceInstance = DependencyService.Get<IBluetoothConnection>();
            // Refreshes the state before reading IsConnected, since it may have changed while in
            // the background.
            deviceInstance.CheckBluetoothConnection();
            bool isBluetoothConnected = deviceInstance.IsConnected;

            // OnSleep removes this subscription, so each sleep/resume pair adds exactly one
            // handler. OnStart reaches here through OnResume, which makes the first subscription.
            MessagingService.Current.Subscribe<MessagingServiceAlert>("message", async (m, info) =>
            {
                // This is null when there is no current application or main page. In that case
                // OnCompleted is never invoked.
                var task = Application.Current?.MainPage?.DisplayAlert(info.Title, info.Message, info.Cancel);
                if (task == null)
                    return;

                await task;
                info?.OnCompleted?.Invoke();
            });


            // refresh only becomes true in OnSleep. The OnResume call made from OnStart therefore
            // does not force a placemark reload.
            if (refresh)
                AmenitiesDS.GetSinglePlacemarksList(true);

            if (LoginShared.LoginManager.UserLoggedIn)
            {
                // Assumes that, once logged in, MainPage is a MasterDetailPage whose Detail is a
                // NavigationPage. Any other layout makes np null or throws on the cast.
                var np = (Application.Current.MainPage as MasterDetailPage).Detail as NavigationPage;
                if (np.CurrentPage is SessionListPage)
                {                 
                    // Real-time updates start on resume only while the session list is the visible
                    // page.
                    Globals.StoreManagerInstance.StartRealTimeClientAsync();                   
                }
            }
          
        }

        protected override void OnSleep()
        {        
            MessagingService.Current.Unsubscribe<MessagingServiceAlert>("message");
            this.refresh = true;
            hasSlept = true;
        }

        #region ConnectivityChanged

        /// <summary>
        /// Runs for every connectivity change. The first event after OnSleep is skipped once and
        /// clears hasSlept, so a network flap caused by waking does not trigger an alert or a
        /// backend status call.
        /// </summary>
        protected async void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            //This statement is because the backend keeps track of whether a user is connected or not and we dont need to alert the backend more than once
            if (hasSlept)
            {
                hasSlept = false;
                return;
            }
                      

            var connected = e.NetworkAccess;
            if (connected != NetworkAccess.Internet)
            {
                var ts = DateTime.Now - ResumeTime;
                // Set on every loss, before either branch decides whether to alert.
                Globals.MenuItemViewModel.ToastSent = true;
                // A loss within 10 seconds of ResumeTime gets a grace period: wait 5 seconds and
                // alert only if still offline. For example, resuming at 09:00:00 and losing the
                // network at 09:00:04 gives ts = 4 s, so the check runs at about 09:00:09. A loss
                // at 09:00:30 alerts at once.
                if (ts.TotalSeconds > 10)
                {
                    var task = Application.Current?.MainPage?.DisplayAlert(AppResources.Offline, AppResources.OfflineConnectivityLost, AppResources.Ok);
                    if (task != null)
                        await task;

                    // Runs only after the user dismisses the alert, or straight away when there is
                    // no main page to show it on.
                    if (LoginManager.UserLoggedIn)
                    {
                        Globals.MenuItemViewModel.GetTestCenterStatusCommand.Execute(true);
                    }                    
                }
                else
                {
                    Task.Run(async () =>
                    {
                        // This sleep blocks a pool thread, not the UI. DisplayAlert is then
                        // marshalled back with BeginInvokeOnMainThread because pages must be
                        // touched on the main thread.
                        System.Threading.Thread.Sleep(5000);
                        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                var task = Application.Current?.MainPage?.DisplayAlert(AppResources.Offline, AppResources.OfflineConnectivityLost, AppResources.Ok);
                                if (task != null)
                                    await task;

                                if (LoginManager.UserLoggedIn)
                                {
                                    Globals.MenuItemViewModel.GetTestCenterStatusCommand.Execute(true);
                                }
                            });
                        }
                      
                    });
                }

            }
            else
            {
                if (LoginManager.UserLoggedIn)
                {
                    //Invokes Command that tests the datadownload, and get notifications
                    Globals.MenuItemViewModel.GetTestCenterStatusCommand.Execute(true);
                    //Load the new notifications since we have gotten internet access, this have to be done after retrieving boolean from test center request, because that will download the filename
                    await GlobalVM_Manager.NotificationsVM.LoadAllNotifications(true);
                }

                // Live updates restart only when Wi-Fi is among the active profiles. Cellular-only
                // access leaves the real-time client alone.
                if (e.ConnectionProfiles.Contains(Xamarin.Essentials.ConnectionProfile.WiFi))
                    await DataStores.StoreManager.Instance.StartRealTimeClientAsync();
            }
        }
        #endregion ConnectivityChanged

        #endregion Lifecycle
    }
}
