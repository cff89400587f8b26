/*
 * Hosts the Android side of the Xamarin.Forms app as its launcher activity: it initializes the
 * platform and UI libraries, the location manager and push registration, then loads the shared
 * App. Shared code talks to it through MessagingCenter. Login and logout messages drive an OpenID
 * AppAuth flow, and other messages open PDFs, stop location sharing, push the map page or start
 * picking a profile photo. Intents arrive through OnCreate and, because of single-top launch mode,
 * OnNewIntent; GetUrlValues handles authorization redirects and invite links before notification
 * taps are processed. Photo capture keeps its target file in static CameraApp fields, which
 * OnActivityResult reads back to rotate and upload the image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Common;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.Media;
using Android.Support.V4.Content;
using Android.Views;
using FindAFriend;
using FindAFriend.Views;
using FormsToolkit.Droid;
using LoginShared;
using Meridian;
using Meridian.Droid;
using Meridian.Models;
using Meridian.Service;
using Meridian.ViewModels.Common;
using Meridian.Views;
using Microsoft.WindowsAzure.MobileServices;
using Newtonsoft.Json;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Rg.Plugins.Popup;
using ZALVINIA.Localize;
using Shared;
using Shared.iOS.ViewModels;
using Shared.Models;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation;
using UXDivers.Artina.Shared;
using UXDivers.Artina.Shared.Droid;
using XamSvg.XamForms.Droid;
using Xamarin.Auth;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Util;
using OpenId.AppAuth;
using OpenId.AppAuth.Browser;
using Android.Net;
using System.Net.Http;
using ZALVINIA.Droid.Helpers;


namespace ZALVINIA.Droid
{
    /// <summary>
    /// Lets browsable VIEW links with this scheme open the activity; GetUrlValues treats such links
    /// as invites. SingleTop makes a link or tap that arrives while the activity is on top go to
    /// OnNewIntent instead of creating a second instance.
    /// </summary>
    [IntentFilter(
       new[] { Android.Content.Intent.ActionView },
       Categories = new[] {
           Android.Content.Intent.CategoryDefault,
           Android.Content.Intent.CategoryBrowsable
       },
       DataScheme = "draroro-zalvinia-events")]
    [Activity(Icon = "@drawable/iclauncher", Theme = "@style/Theme.Splash", MainLauncher = true,
    LaunchMode = Android.Content.PM.LaunchMode.SingleTop,
    ScreenOrientation = ScreenOrientation.Portrait,
   ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.LayoutDirection)]
    public class MainActivity : FormsAppCompatActivity
    {

        // Created in OnCreate and used throughout: paused and resumed with the activity, accepts
        // invites and uploads user images.
        Meridian.Droid.MeridianManagerAndroid meridianManager;
        // Set in OnCreate before base.OnCreate, so other code can reach the running activity as
        // soon as creation starts.
        public static MainActivity Instance { get; private set; }
        // Locale captured at creation; OnConfigurationChanged compares against it to decide
        // whether to recreate on old API levels.
        Java.Util.Locale _locale;
        // Static holder that carries the camera output file from TakePhotoCallback to
        // OnActivityResult, which runs later after the camera activity returns.
        public static class CameraApp
        {
            public static Java.IO.File cameraFile;
            public static string cameraFileName;
        }
        const string TAG = "MainActivity";

        // Last user name received from a login or logout message; the authorization request, token
        // saving and the messages sent after login all use it.
        private string userName;
        // Order matters here: the toolbar and tab layouts and the main theme, replacing the splash
        // theme, are set before base.OnCreate, and the libraries are initialized before
        // LoadApplication. The MessagingCenter subscriptions are made before the App is loaded, so
        // messages sent during App startup are received. The launching intent is checked twice,
        // once for notification extras and once, after the App exists, for redirect or invite
        // URLs.
        protected override void OnCreate(Bundle bundle)
        {

            Window.RequestFeature(WindowFeatures.ActionBar);
            SetTheme(Resource.Style.MainTheme);

            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            Instance = this;
            base.OnCreate(bundle);

            CurrentPlatform.Init();
            Xamarin.Essentials.Platform.Init(this, bundle);
            SvgImageRenderer.InitializeForms();
            Toolkit.Init();
            Popup.Init(this, bundle);
            global::Acr.UserDialogs.UserDialogs.Init(this);
            if (!Xamarin.Forms.Forms.IsInitialized)
            {
                global::Xamarin.Forms.Forms.Init(this, bundle);
            }
            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(false);

            GrialKit.Init(this, "ZALVINIA.Droid.GrialLicense");
            FormsHelper.ForceLoadingAssemblyContainingType(typeof(UXDivers.Effects.Effects));

            Plugin.VersionTracking.CrossVersionTracking.Current.Track();

            // Snapshot used later by OnConfigurationChanged to detect a locale change.
            _locale = Resources.Configuration.Locale;
            // Push registration is attempted only when Google Play Services reports success.
            if (IsPlayServicesAvailable())
            {
                Log.Debug(TAG, "Google App ID: " + Resource.String.google_app_id);
                Log.Debug(TAG, "InstanceID Master Token: " + Firebase.Iid.FirebaseInstanceId.Instance.Token);
                // Start IntentService to register this application with FCM.
                FcmRegService.RegisterForRemoteNotifications(ApplicationContext);
            }
             
             CrossCurrentActivity.Current.Init(this, bundle);
            //Localize
            App.SetCulture();

            RestService.UseAppToken = true;

            // The project must be set before Init and before the manager below reads
            // CurrentProject flags.
            MeridianGlobals.SetProject(App.GetMeridianProject(), true);
            MeridianGlobals.Init(ZALVINIA.Localize.CultureLookup.ci);


            meridianManager = new MeridianManagerAndroid();
            // Location sharing and campaign monitoring are started only if the current project
            // enables them; Listen always runs.
            if (MeridianGlobals.CurrentProject.UsesLocationSharing)
                meridianManager.InitLocationSharing(this);
            meridianManager.Listen(this);

            if (MeridianGlobals.CurrentProject.UseCampaigns)
                meridianManager.StartCampaignMonitoring(this);

            // A refresh timeout of zero makes ServicePointManager re-resolve host names on every
            // new connection instead of reusing cached DNS results.
            ServicePointManager.DnsRefreshTimeout = 0;

            //Messaging center Subscription from View models

            MessagingCenter.Subscribe<DoDraroroLogin>(this, Globals.DraroroLogin, DraroroLoginCallback);
            // Logout deletes the saved authorization state for the named user; login runs
            // DraroroLoginCallback.
            MessagingCenter.Subscribe<DoDraroroLogout>(this, Globals.LogoutMessage, DraroroLogoutCallback);
            MessagingCenter.Subscribe<AndroidOpenPdf>(this, Globals.AndroidOpenPdf, AndroidOpenPdfCallback);
            //Sends notification object
            MessagingCenter.Subscribe<NotificationObject>(this, "ShowMyNotification", (no) =>
            {
                // Runs on whatever thread sent the message. The sends below are posted to the UI
                // thread, while the stored temporary notification is removed at once, without
                // waiting for that post.
                try
                {
                    Console.Write("*** NOTIFICATION OBJ WRITE: " + no.SessionId);
                    Console.Write("*** NOTIFICATION OBJ WRITE: " + no.SessionTimeId);
                    Task.Run(() => {
                        this.RunOnUiThread(async () => {

                            // One-shot flag: a session-button tap loads the session and clears the
                            // flag, so the next notification navigates normally.
                            if (Globals.IsSessionButtonAction)
                            {
                                MessagingCenter.Send(no, "LoadSession");
                                Globals.IsSessionButtonAction = false;
                            }
                            else
                            {
                                MessagingCenter.Send(no, "NotificationNavigate");
                            }

                        });
                    });

                    Preferences.Remove(Globals.TempNotification);
                } catch (Exception e)
                {
                    Console.WriteLine("Failed to Show notification " + e);
                }
            });

            //NOTIFICATION INTENT
            if (Intent.Extras != null)
            {

                // Notification taps are marked with one of two notificationIntent extra values;
                // either one is processed off the UI thread.
                if ((Intent.GetStringExtra("notificationIntent") == "zalvinia") || (Intent.GetStringExtra("notificationIntent") == "zalvinia-session-button"))
                {
                    Console.WriteLine("OnCreate Notification");
                    Task.Run(async () => {
                        await ZALVINIA.Droid.DroidNotificationService.Instance.ProcessNotificationOnIntentTap(Intent);
                    });
                }
            }
            LoadApplication(new App());

            // The Bluetooth receiver is registered for adapter state changes here and unregistered
            // in OnDestroy.
            var filter = new IntentFilter(Android.Bluetooth.BluetoothAdapter.ActionStateChanged);
            RegisterReceiver(mBroadcastReceiver1, filter);

            MessagingCenter.Subscribe<String>(this, "StopSharing", StopSharingCallback);
            // Evaluated once at startup; later changes to power saving or animation settings are
            // not seen.
            Globals.AndroidAnimationDisabled = AreAnimationsDisabled();
            // Runs after LoadApplication so a redirect or invite link that launched the app can
            // use the initialized App and globals; its return value is ignored here.
            GetUrlValues(Intent);
        }



        // Only below API 26 (SdkInt less than 26) is the location posting stopped here; on newer
        // versions this message does nothing.
        private void StopSharingCallback(string obj)
        {
            if ((int)Build.VERSION.SdkInt < 26)
                Com.Sysanex.Meridian.Locationsharing.LocationSharing.Shared().StopPostingLocationUpdates(this);
        }

        // Returns true when power-save mode is on or when the animator duration scale is 0; if the
        // setting is absent the default of 1 counts as enabled.
        bool AreAnimationsDisabled()
        {
            PowerManager powerManager = GetSystemService(Context.PowerService) as PowerManager;
            if (powerManager != null && powerManager.IsPowerSaveMode)
                return true;
            return Android.Provider.Settings.Global.GetFloat(ContentResolver, Android.Provider.Settings.Global.AnimatorDurationScale, 1f) == 0f;
        }

        BluetoothBroadcastReceiver mBroadcastReceiver1 = new BluetoothBroadcastReceiver();


        void AndroidOpenPdfCallback(AndroidOpenPdf obj)
        {
            PDFTools.showPDFUrl(this, obj.PdfFile, obj.Updated);
        }
        private void DraroroLogoutCallback(DoDraroroLogout doDraroroLogout)
        {
            userName = doDraroroLogout.UserName;
            TokenActivity.DeleteState(this, userName);
        }
        // Intent extra key under which the serialized AuthState travels to TokenActivity on
        // success.
        private static string EXTRA_AUTH_STATE = "authState";
        public static string EXTRA_USERNAME = "userName";
        private OpenId.AppAuth.AuthorizationService authService;
        private OpenId.AppAuth.AuthState appAuthState;
        // Random state sent with the last authorization request; GetUrlValues accepts a redirect
        // only if its state equals this value, and then clears it so it cannot be used again.
        private string authRequestState;
        // Shared generator used by RandomString for the request state.
        private static RandomNumberGenerator random = RandomNumberGenerator.Create();

        // Loads the saved AuthState for the user. If it holds a refresh token, a silent refresh is
        // attempted; otherwise a fresh AuthState is created and the browser sign-in starts. The
        // endpoint comparison and expiry formatting only write to the console and do not change
        // the flow.
        private void DraroroLoginCallback(DoDraroroLogin doDraroroLogin)
        {
            userName = doDraroroLogin.UserName;
            appAuthState = TokenActivity.LoadState(this, doDraroroLogin.UserName);
            if (appAuthState?.LastAuthorizationResponse?.Request?.Configuration?.AuthorizationEndpoint != null)
            {
                if (!appAuthState.LastAuthorizationResponse.Request.Configuration.AuthorizationEndpoint.ToString().Equals(Globals.OAuthAuthorizationEndPoint, StringComparison.OrdinalIgnoreCase))
                {
                    Console.WriteLine("Different Authroization Servers");
                }
            }
            if (appAuthState != null && !String.IsNullOrEmpty(appAuthState.RefreshToken))
            {
                if (appAuthState.AccessTokenExpirationTime != null)
                {
                    Java.Util.Date d = new Java.Util.Date(appAuthState.AccessTokenExpirationTime.LongValue());
                    Java.Util.Calendar calendar = Java.Util.Calendar.Instance;
                    var xx = calendar.Time;
                    String date = Java.Text.DateFormat.GetDateTimeInstance(Java.Text.DateFormat.Full, Java.Text.DateFormat.Full).Format((new Java.Util.Date(appAuthState.AccessTokenExpirationTime.LongValue())));
                    Console.WriteLine("AuthState expiry: " + date);

                }

                PerformTokenRequest(appAuthState.CreateTokenRefreshRequest());
            }
            else
            {
                appAuthState = new OpenId.AppAuth.AuthState();
                MakeAuthRequest(appAuthState);

            }
        }
        // Builds the endpoint configuration from the global authorization and token endpoint URLs,
        // without network discovery.
        private static AuthorizationServiceConfiguration GetServiceConfig()
        {
            return new AuthorizationServiceConfiguration(Android.Net.Uri.Parse(Globals.OAuthAuthorizationEndPoint),
                    Android.Net.Uri.Parse(Globals.OAuthTokenEndPoint));
        }

        // Starts browser authorization for the authorization code flow in a custom tab. A prompt
        // of login is requested when the app is logged out or when the requested user differs from
        // the currently logged-in user. The generated state is stored for GetUrlValues to check
        // against the redirect.
        private void MakeAuthRequest(OpenId.AppAuth.AuthState authState)
        {
            AuthorizationServiceConfiguration serviceConfig = GetServiceConfig();
            Android.Net.Uri redirectUri = Android.Net.Uri.Parse(Globals.RedirectUri);
            var authRequestBuilder = new AuthorizationRequest.Builder(serviceConfig, Globals.CLIENT_ID, "code", redirectUri);
            Dictionary<string, string> extra = new Dictionary<string, string>();
            extra.Add("Cache-Control", "no-store");
            extra.Add("Pragma", "no-cache");

            bool rep = (Globals.LoginStatus.UserName != null && !userName.Equals(Globals.LoginStatus.UserName, StringComparison.OrdinalIgnoreCase));
            if (Globals.LoggedOut || rep)
            {
                authRequestBuilder.SetPrompt("login");
            }
            String state = RandomString(12);
            authRequestState = state;
            var authRequest = authRequestBuilder
                .SetScope("openid")
                .SetState(state)
                .SetLoginHint(userName)
                .Build();
            Console.WriteLine("Making auth request to " + serviceConfig.AuthorizationEndpoint?.ToString());
            MyConnectionBuilder cb = new MyConnectionBuilder();
            var appAuthConfig = new AppAuthConfiguration.Builder()
                     .SetConnectionBuilder(cb)
                       .SetBrowserMatcher(AnyBrowserMatcher.Instance).Build();
            authService = new AuthorizationService(this, appAuthConfig);
            Bundle b = new Bundle();
            b.PutString("message", "Success");
            // The success intent carries the serialized AuthState, the user name and a message to
            // TokenActivity; the cancel intent only carries the cancel marker.
            Intent success = new Intent(this, typeof(TokenActivity));
            success.PutExtra(EXTRA_AUTH_STATE, authState.JsonSerializeString());
            success.PutExtra(EXTRA_USERNAME, userName);
            success.PutExtras(b);

            Intent cancel = new Intent(this, typeof(TokenActivity));
            cancel.PutExtra("cancel", "Cancelled");
            // Request codes 0 and 1 keep the two PendingIntents distinct, because Android ignores
            // extras when comparing intents that target the same activity.
            PendingIntent successPendingIntent = PendingIntent.GetActivity(this, 0, success, 0);
            PendingIntent cancelPendingIntent = PendingIntent.GetActivity(this, 1, cancel, 0);

            var x = authService.CreateCustomTabsIntentBuilder().SetToolbarColor((int)this.Resources.GetColor(Resource.Color.colorEMSPrimaryDark)).Build();

            authService.PerformAuthorizationRequest(
                 authRequest, successPendingIntent, cancelPendingIntent, x);
        }
        // Reading ClientAuthentication is a probe: if the state cannot build client authentication
        // for the token endpoint, the request is abandoned. The service is created lazily because
        // a refresh can run before any MakeAuthRequest has built one.
        private void PerformTokenRequest(OpenId.AppAuth.TokenRequest request)
        {
            try
            {
                var cs = appAuthState.ClientAuthentication;
            }
            catch (ClientAuthenticationUnsupportedAuthenticationMethod exception)
            {
                Console.WriteLine("Token request cannot be made, client authentication for the token endpoint could not be constructed: " + exception);
                return;
            }
            if (authService == null)
            {
                authService = new OpenId.AppAuth.AuthorizationService(this);
            }
            authService.PerformTokenRequest(request, new OpenId.AppAuth.ClientSecretBasic(Globals.CLIENT_SECRET), ReceivedTokenResponse);
        }

        // Folds the response or error into appAuthState. On success the state is saved and
        // announced in three ways: as an OpenIdAuthState on the user message, as a logged-in
        // message, and in Globals. Any failure, including an expired refresh token, falls back to
        // an interactive MakeAuthRequest with the same state object.
        private void ReceivedTokenResponse(OpenId.AppAuth.TokenResponse tokenResponse, OpenId.AppAuth.AuthorizationException authException)
        {
            Console.WriteLine("Token request complete");
            appAuthState.Update(tokenResponse, authException);
            if (authException == null && (appAuthState.IsAuthorized == true))
            {
                TokenActivity.SaveState(this, appAuthState, userName);
                MessagingCenter.Send(ConvertAuthStateToOpenIdAuthState(appAuthState, this), Globals.UserMessage, userName);
                MessagingCenter.Send(new DraroroLoggedIn { UserName = userName }, Globals.DraroroLogin);
                Globals.SetLoggeIn(userName);
            }
            else
                MakeAuthRequest(appAuthState);
        }

        // Copies the platform AuthState into the shared OpenIdAuthState model. A missing expiry
        // becomes -1 and the info text uses the resource "unknown" string; otherwise the expiry
        // milliseconds are formatted in full date and time style into the access_token_expires_at
        // resource format.
        public static OpenIdAuthState ConvertAuthStateToOpenIdAuthState(OpenId.AppAuth.AuthState appAuthState, Android.Content.Context appContext)
        {
            OpenIdAuthState authState = new OpenIdAuthState();
            authState.AccessToken = appAuthState.AccessToken;

            if (appAuthState.AccessTokenExpirationTime == null)
                authState.AccessTokenExpirationTime = -1;
            else
                authState.AccessTokenExpirationTime = (long)appAuthState.AccessTokenExpirationTime;

            Java.Lang.Long accessTokenExpirationTime = appAuthState.AccessTokenExpirationTime;

            String expiryDate = accessTokenExpirationTime == null
                ? appContext.Resources.GetString(Resource.String.unknown)
                : Java.Text.DateFormat.GetDateTimeInstance(Java.Text.DateFormat.Full, Java.Text.DateFormat.Full)
                    .Format((new Java.Util.Date(accessTokenExpirationTime.LongValue())));
            string accessTokenInfo = String.Format(
                        appContext.Resources.GetString(Resource.String.access_token_expires_at),
                        expiryDate);
            authState.AccessTokenInfo = accessTokenInfo;
            authState.HasClientSecretExpired = appAuthState.HasClientSecretExpired;
            authState.IsAuthorized = appAuthState.IsAuthorized;
            authState.IdToken = appAuthState.IdToken;
            authState.RefreshToken = appAuthState.RefreshToken;
            authState.Scope = appAuthState.Scope;
            return authState;
        }

        // Builds a string of uppercase letters A to Z, one random 32-bit value per character. For
        // example, a value of 30 gives 30 % 26 = 4, so the code is 65 + 4 = 69, which is 'E'. Size
        // 12 gives 12 such letters; size 0 gives an empty string.
        private String RandomString(int size)
        {
            StringBuilder sb = new StringBuilder();
            char ch;
            byte[] buffer = new byte[4];
            for (int i = 0; i < size; i++)
            {
                random.GetBytes(buffer);
                ch = Convert.ToChar(65 + (int)(BitConverter.ToUInt32(buffer, 0) % 26));
                sb.Append(ch);
            }
            return sb.ToString();
        }

        // Any exception from teardown or unregistering is logged rather than rethrown. The loop
        // walks the InnerException chain, writing type, message and stack trace on separate lines
        // for each level, with a blank line between levels.
        protected override void OnDestroy()
        {
            DroidLogging.WriteStatic(1, "MainAct OnDestroy");
            try
            {
                base.OnDestroy();
                UnregisterReceiver(mBroadcastReceiver1);



            }
            catch (System.Exception ex)
            {
                StringBuilder stack = new StringBuilder(512);

                for (Exception innerException = ex; innerException != null; innerException = innerException.InnerException)
                {
                    stack.AppendFormat("{1}{0}{2}{0}{3}{0}{0}", System.Environment.NewLine, innerException.GetType().ToString(), innerException.Message, innerException.StackTrace == null ? string.Empty : innerException.StackTrace);
                }
                Android.Util.Log.Error(TAG, string.Format("OnDestroy error: {0}", stack.ToString()));
            }
        }
        // Unsubscribes exactly the navigation and photo handlers that OnResume subscribes, so they
        // are active only while the activity is in the foreground.
        protected override void OnPause()
        {
            DroidLogging.WriteStatic(1, "MainAct OnPause");
            base.OnPause();
            meridianManager.Pause();
            MessagingCenter.Unsubscribe<Xamarin.Forms.Page, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage);
            MessagingCenter.Unsubscribe<HomePage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage);
            MessagingCenter.Unsubscribe<DetailPage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage);
            MessagingCenter.Unsubscribe<SessionDetailPage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage);
            MessagingCenter.Unsubscribe<LocationSharingFriendsTabPage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage);
            MessagingCenter.Unsubscribe<TakeLocationSharingPhoto>(this, MeridianMessages.TakePhoto);
        }

        protected override void OnRestart()
        {
            DroidLogging.WriteStatic(1, "MainAct OnRestart");
            base.OnRestart();
        }

        // Each sender type needs its own subscription because MessagingCenter matches on the
        // sender type. HomePage and the friends tab page bind to the Page overload, and the detail
        // pages bind to their own overloads.
        protected override void OnResume()
        {
            DroidLogging.WriteStatic(1, "MainAct OnResume");
            base.OnResume();
            meridianManager.Resume();
            MessagingCenter.Subscribe<Xamarin.Forms.Page, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage, HandleNativeNavigationMessage);
            MessagingCenter.Subscribe<HomePage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage, HandleNativeNavigationMessage);
            MessagingCenter.Subscribe<DetailPage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage, HandleNativeNavigationMessage);
            MessagingCenter.Subscribe<SessionDetailPage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage, HandleNativeNavigationMessage);
            MessagingCenter.Subscribe<LocationSharingFriendsTabPage, NativeNavigationArgs>(this, MeridianMessages.NativeNavigationMessage, HandleNativeNavigationMessage);
            MessagingCenter.Subscribe<TakeLocationSharingPhoto>(this, MeridianMessages.TakePhoto, StartChoosePictureDialog);
        }

        protected override void OnStart()
        {
            DroidLogging.WriteStatic(1, "MainAct OnStart");
            base.OnStart();
        }
        protected override void OnStop()
        {
            DroidLogging.WriteStatic(1, "MainAct OnStop");
            base.OnStop();
        }

        private void HandleNativeNavigationMessage(Page arg1, NativeNavigationArgs arg2)
        {
            StartNativeActivity(arg1, arg2);
        }

        private void HandleNativeNavigationMessage(DetailPage arg1, NativeNavigationArgs arg2)
        {
            StartNativeActivity(arg1, arg2);
        }

        private void HandleNativeNavigationMessage(SessionDetailPage arg1, NativeNavigationArgs arg2)
        {
            StartNativeActivity(arg1, arg2);
        }
        // Every navigation handler ends here. It pushes a MapPage onto the sender's navigation
        // stack and turns tag display off; the navigation arguments are not used.
        private void StartNativeActivity(Page arg1, NativeNavigationArgs arg2)
        {
            StartNativeActivity2(arg1, arg2);
        }

        private void StartNativeActivity2(Page sender, NativeNavigationArgs arg2)
        {
            sender.Navigation.PushAsync(new MapPage());
            MeridianGlobals.ShowTags = false;
        }

        // Locale and orientation are listed in ConfigurationChanges, so the system calls this
        // instead of recreating the activity. GrialKit is notified of every change.
        public override void
        OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            GrialKit.NotifyConfigurationChanged(newConfig);

            // Just in case Android doesn't recreate the activity to notify the
            // time format change
            if ((int)Android.OS.Build.VERSION.SdkInt <= 19 && !_locale.Equals(newConfig.Locale))
            { this.Recreate(); }
        }

        // Called for intents delivered to the existing single-top instance. Notification extras
        // are examined only when GetUrlValues did not handle the intent as a redirect or invite
        // URL. Exceptions, including those from the awaited notification processing, are logged
        // instead of crashing this async void method.
        protected override async void OnNewIntent(Intent intent)
        {
            System.Console.WriteLine("OnNewIntent main activity method");
            try
            {
                System.Console.WriteLine("MainActivityHit Action");

                if (!GetUrlValues(intent))
                    if (intent.Extras != null)
                    {
                        if ((intent.GetStringExtra("notificationIntent") == "zalvinia") || (intent.GetStringExtra("notificationIntent") == "zalvinia-session-button"))
                        {
                                await ZALVINIA.Droid.DroidNotificationService.Instance.ProcessNotificationOnIntentTap(intent);
                        }
                    }
            }
            catch (Exception e)
            {
                DroidLogging.WriteStatic(1, e.Message);
                System.Console.WriteLine("OnNewIntent main activity method exception" + e);
            }
        }
        // Returns true when the intent's URL was handled: either the authorization redirect on the
        // login path or any invite-scheme link. Returns false when there is no data URL or no
        // branch matches.
        private bool GetUrlValues(Intent intent)
        {
            var uri = intent.Data;

            if (uri != null)
            {
                var scheme = uri.Scheme;
                var path = uri.EncodedPath;

                if (uri.Scheme == "com.draroro.pn.epg")
                {
                    if (path.Equals("/login/100", StringComparison.OrdinalIgnoreCase))
                    {
                        var code = uri.GetQueryParameter("code");
                        var state = uri.GetQueryParameter("state");

                        // The code is exchanged only if an authorization is in progress and the
                        // returned state matches the stored one. The method still returns true
                        // when these checks fail, so the redirect is consumed either way.
                        var response = AuthorizationResponse.FromIntent(intent);
                        if (response != null && appAuthState != null && authRequestState != null && authRequestState.Equals(response.State) && response.AuthorizationCode != null)
                        {
                            authRequestState = null;
                            appAuthState.Update(response, null);
                            PerformTokenRequest(response.CreateTokenExchangeRequest());
                        }
                        return true;
                    }
                }
                else if (uri.Scheme == "draroro-zalvinia-events")
                {
                    // The invite id is the last path segment, for example "/invite/abc123" gives
                    // "abc123"; a path with no slash gives LastIndexOf -1, so the whole path is
                    // used.
                    string id = path.Substring(path.LastIndexOf("/", StringComparison.Ordinal)+1);
                    // If the user is logged in and has a location sharing account, the invite is
                    // accepted now and navigation is requested. Otherwise the id is parked in
                    // MeridianGlobals.InviteToAccept for later.
                    if (LoginManager.AppUser != null)
                    {
                        if (GlobalVM_Manager.FriendsVM?.SharingManager?.LocationSharingAccount != null)
                        {
                            meridianManager.AcceptInvite(id);
                            MessagingCenter.Send<string>(id, Globals.InviteNavigate);

                            return true;
                        }
                    }

                    MeridianGlobals.InviteToAccept=id;
                
                        return true;
                }
            }
            return false;
        }

        // Returns true only when the availability check reports Success. Other codes are logged as
        // either user-resolvable or unavailable, but no resolution dialog is shown.
        private bool IsPlayServicesAvailable()
        {
            GoogleApiAvailability googleApiAvailability = GoogleApiAvailability.Instance;
            if (googleApiAvailability != null)
            {
                int resultCode = googleApiAvailability.IsGooglePlayServicesAvailable(this);
                if (resultCode == ConnectionResult.Success)
                {
                    Log.Debug(TAG, "Google Play Services is available");
                    return true;
                }
                var ErrorString = googleApiAvailability.GetErrorString(resultCode);
                if (googleApiAvailability.IsUserResolvableError(resultCode))
                {
                    Log.Debug(TAG, string.Format("Google Play Services user resolvable error:{0}{1}{0}{2}", System.Environment.NewLine, resultCode.ToString(), ErrorString));
                }
                else
                {
                    Log.Debug(TAG, string.Format("Google Play Services is not available:{0}{1}{0}{2}", System.Environment.NewLine, resultCode.ToString(), ErrorString));
                }
                return false;
            }
            return false;
        }

        public const int PLACEMARK_SEARCHONLY_CODE = 44;

        // Request codes that OnActivityResult uses to tell a gallery pick (15) from a camera
        // capture (31).
        private const int IMAGE_REQUEST_FOR_USER_IMAGE = 15;
        private const int IMAGE_REQUEST_FOR_CAMERA_IMAGE = 31;


        // Forwards results to the permissions plugin so its pending permission requests complete,
        // then to the base class.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        // With both sources allowed, a dialog offers Gallery or Camera. With only one source
        // allowed, that source starts directly, and with neither nothing happens.
        void StartChoosePictureDialog(TakeLocationSharingPhoto takeLocationSharingPhoto)
        {
            if (takeLocationSharingPhoto.Camera && takeLocationSharingPhoto.Photos)
            {

                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                builder.SetTitle("Upload Image");
                builder.SetMessage("How do you want to set your picture?");

                builder.SetPositiveButton("Gallery", (senderAlert, args) =>
                {
                    Intent pickImageIntent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
                    StartActivityForResult(pickImageIntent, IMAGE_REQUEST_FOR_USER_IMAGE);
                });

                builder.SetNegativeButton("Camera", (senderAlert, args) =>
                {
                    TakePhotoCallback(takeLocationSharingPhoto);
                });

                builder.Show();
            }
            else if (takeLocationSharingPhoto.Camera)
            {
                TakePhotoCallback(takeLocationSharingPhoto);
            }
            else if (takeLocationSharingPhoto.Photos)
            {
                Intent pickImageIntent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
                StartActivityForResult(pickImageIntent, IMAGE_REQUEST_FOR_USER_IMAGE);
            }
        }

        // Runs only if some app can handle image capture. A GUID-based file name under the app's
        // external Pictures directory keeps each capture in a new file. An IOException while
        // preparing the directory is logged and the capture still proceeds.
        private void TakePhotoCallback(TakeLocationSharingPhoto takeLocationSharingPhoto)
        {
            var cameraIntent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
            if (cameraIntent.ResolveActivity(PackageManager) != null)
            {
                Android.Net.Uri imageurl;
                try
                {
                    Java.IO.File mediaStorageDir = this.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
                    CameraApp.cameraFileName = string.Format("myPhoto_{0}.jpg", System.Guid.NewGuid());
                    CameraApp.cameraFile = new Java.IO.File(mediaStorageDir, CameraApp.cameraFileName);

                    if (CameraApp.cameraFile != null)
                    {
                        using (var dir = new Java.IO.File(mediaStorageDir, string.Empty))
                        {
                            if (!dir.Exists() && !dir.Mkdirs())
                            {
                                throw new IOException("Couldn't create directory, have you added the WRITE_EXTERNAL_STORAGE permission?");
                            }
                        }
                    }

                }
                catch (IOException ex)
                {
                    DroidLogging.WriteStatic(1, ex.Message);
                    System.Console.WriteLine(ex);
                }

                // The authority must match the FileProvider declared for the app; the resulting
                // content URI is what the camera app writes into.
                imageurl = FileProvider.GetUriForFile(this, "com.draroro.pn.zalvinia.events.fileprovider", CameraApp.cameraFile);
                cameraIntent.PutExtra(MediaStore.ExtraOutput, imageurl);
                StartActivityForResult(cameraIntent, IMAGE_REQUEST_FOR_CAMERA_IMAGE);
            }
        }

        // A successful result is processed off the UI thread. If a camera file is recorded and
        // exists, EXIF orientation 6 rotates it 90 degrees and 8 rotates it 270, rewriting the
        // JPEG in place at quality 100. A gallery pick then uploads data.Data, and a capture
        // uploads the file URI. Cancellation is reported to shared code on the main thread as a
        // PhotoUploadCancelled failure.
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode == Result.Ok)
            {
                Android.Net.Uri uri = null;

                Task.Run(() =>
                {
                    if (CameraApp.cameraFile != null)
                    {
                        var mediaStorageDir = this.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
                        var path = System.IO.Path.Combine(mediaStorageDir.AbsolutePath, CameraApp.cameraFileName);

                        if (System.IO.File.Exists(path))
                        {
                            var matrix = new Matrix();

                            ExifInterface exif = new ExifInterface(path);
                            var orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, 0);
                            var test = exif.GetAttribute(ExifInterface.TagOrientation);
                            if (orientation == 6 || orientation == 8)
                            {
                                Bitmap bitmap = BitmapFactory.DecodeFile(path);


                                if (orientation == 6)
                                {
                                    matrix.PreRotate(90);
                                }
                                else
                                {
                                    matrix.PreRotate(270);
                                }
                                bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, false);

                                FileStream fs = new FileStream(path, FileMode.Create);
                                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, fs);
                                fs.Close();
                                bitmap.Recycle();
                            }
                            Java.IO.File f = new Java.IO.File(mediaStorageDir, CameraApp.cameraFileName);
                            uri = Android.Net.Uri.FromFile(f);
                        }
                    }
                    switch (requestCode)
                    {
                        case IMAGE_REQUEST_FOR_USER_IMAGE:
                            meridianManager.UploadURIasUserImage(data.Data, ApplicationContext, LocationSharingManager.Instance.LocationSharingAccount.FileUserName);
                            break;
                        case IMAGE_REQUEST_FOR_CAMERA_IMAGE:
                            meridianManager.UploadURIasUserImage(uri, ApplicationContext, LocationSharingManager.Instance.LocationSharingAccount.FileUserName);
                            break;
                        default:
                            break;
                    }
                    GC.Collect();
                });

            }
            else if (resultCode == Result.Canceled)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    var msg = new LocationSharingFailureMessage { Message = String.Format("Image upload cancelled."), Failure = LocationFailureEnum.PhotoUploadCancelled };
                    MessagingCenter.Send(msg, MeridianMessages.LocationSharingReturnError);
                });
            }
        }

        // Gives open popups the chance to consume the back press; the default back behavior runs
        // only through the callback passed here.
        public override void OnBackPressed()
        {
            Popup.SendBackPressed(() => base.OnBackPressed());
        }
    }
}
