using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using LoginShared;
using LoginShared.Interfaces;

using ZALVINIA.Resx;
using ZALVINIA.ViewModels;
using ZALVINIA.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Microsoft.WindowsAzure.MobileServices;
using Shared.Models;
using DataStores;
using Meridian;
using Plugin.VersionTracking;
using Plugin.VersionTracking.Abstractions;
using ICredentials = LoginShared.Interfaces.ICredentials;
using AppInfo = Shared.Models.AppInfo;
using LoginResult = LoginShared.LoginResult;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : ModalPopupDismissRendererPage
    {
        private LoginViewModel vm;

        bool aod = false;

        public LoginPage()
        {
        	InitializeComponent();

			NavigationPage.SetHasNavigationBar(this, false);

            var credentials = DependencyService.Get<ICredentials>();

            var loginHandlers = new List<ILoginHandler>();
#if DEBUG
            loginHandlers.Add(new MockLoginClient("hpeadmin","admin"));
            loginHandlers.Add(new MockLoginClient("hpetest","test"));
#endif
            loginHandlers.Add(new LanyonLoginClient(credentials, Globals.AppIdentifier));
            LoginManager.Instance = new LoginManager(null, loginHandlers);
            LoginManager.AuthString = "EPG";

            vm = new LoginViewModel(LoginManager.Instance);
            BindingContext = vm;

			vm.DisplayInvalidLoginPrompt += () => DisplayAlert(AppResources.Sorry, AppResources.InvalidCredentials, AppResources.Ok);

			vm.DisplayValidLoginPrompt += async () => {
				if(Navigation.ModalStack.Count > 0)
					Navigation.PopModalAsync();

				MessagingCenter.Send(new DraroroLoggedIn { UserName = LoginManager.AppUser.UserName }, Globals.DraroroLogin);
            	MessagingCenter.Send(LoginManager.AppUser.UserName, Globals.UserMessage);
                MessagingCenter.Send("loadHome", "loadHome");
                Globals.SetLoggeIn(LoginManager.AppUser.UserName);

                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (MeridianGlobals.ShowAreas)
                        await MeridianGlobals.DataManager.GetPlacemarkAsync(null);
                });

                #region Version Checker
				var sm = StoreManager.Instance;
				var appInfo = await Globals.StoreManagerInstance.MobileService.InvokeApiAsync<AppInfo> ("AppInfo", HttpMethod.Get, null);
                var currentVersion = VersionTracking.CurrentVersion;
                var minimumSupportedVersion = string.Empty;

                if (appInfo != null)
                {
                    var devicePlatform = DeviceInfo.Platform;
                    minimumSupportedVersion = devicePlatform == DevicePlatform.Android ? appInfo.AndroidMinAppVersion : appInfo.IOSMinAppVersion;
                }
                else
                {
                    minimumSupportedVersion = "0";
                }
	
                aod = CheckAppOutOfDateHelper.CheckAppOutOfDate (currentVersion, minimumSupportedVersion);
                #endregion

                if (!aod)
                {
                    App.GetZALVINIADataAsync(true);
                }
                else
                {
                    // This page has been popped above; the app's navigation shows the page.
                    await Application.Current.MainPage.Navigation.PushModalAsync(new AppOutOfDatePage());
                }


                #region Purge Checker
                try
                {
                    IVersionTracking vt = CrossVersionTracking.Current;

                    if (vt.IsFirstLaunchEver)
                    {
                        Preferences.Remove("SavedPurgeVersion");
                    }

                    var savedPurgeVersion = Preferences.Get("SavedPurgeVersion", Globals.DefaultPurgeVersion);
                    var purgeVersion = appInfo.PurgeVersion;
                    if (purgeVersion > savedPurgeVersion)
                    {
                        // Updating purge version so this doesn't run again and again
                        Globals.PurgeRequired = true;
                        if (Globals.PurgeRequired)
                        {
                            Preferences.Set("SavedPurgeVersion", purgeVersion);
                            await Globals.PurgeIfRequired();
                            await SessionsTabPage.GetAllSessionsAsync(false);
                        }
                    }
					Globals.LastPurgeSync = DateTime.Now;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Purge Check Failed: " + ex.Message);
                }
                #endregion
            };

            vm.ProcessLoginResults += (List<LoginResult> list, bool suppressMessage) =>
            {
                if (list.Count > 0)
                {
                    if (!suppressMessage)
                    {
                        LoginResult selected = null;
                        foreach(var v in list)
                        {
                            if (v.SourceType != null && v.SourceType != typeof(MockLoginClient))
                            {
                                selected = v;
                                break;
                            }
                        }
                        if (selected == null) selected = list[0];

                        if (selected.Exception != null)
                        {
                            if (selected.Exception is HttpRequestException)
                            {
                                DisplayAlert("Sorry", "There is an network issue.", "OK");
                            } else if (selected.Exception is MobileServiceInvalidOperationException)
                            {
                                var ex = selected.Exception as MobileServiceInvalidOperationException;
                                if (ex != null && ex.Response != null && ex.Response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)                                
                                    DisplayAlert("Sorry", ex.Response.ReasonPhrase, "OK");                                    
                                else
                                    DisplayAlert("Sorry", "The credentials you supplied are invalid", "OK");
                            }
                            else
                            {
                                DisplayAlert("Login Failed", selected.Message + "\n" + selected.Exception.Message, "Ok");
                            }
                        }
                        else
                        {
                            if (selected.Message != null)
                                DisplayAlert("Sorry", selected.Message, "OK");
                            else
                                DisplayAlert("Sorry", "The credentials you supplied are invalid", "OK");
                        }
                    }
                }
            };
			var forgotTap = new TapGestureRecognizer();
			forgotTap.Tapped += (s, e) => OnForgotPasswordTapped();
			LabForgot.GestureRecognizers.Add(forgotTap);
			MessagingCenter.Subscribe<AppUser, DisplayAlertMessage>(this, AppUser.AppUserMessage, DisplayAlertMessageCallback);
        }

        public LoginPage(string userName) : this()
        {
			vm.EmailAddress = userName;
			LoginManager.AuthString = userName;
        }

		void DisplayAlertMessageCallback(AppUser appUser, DisplayAlertMessage displayAlertMessage)
		{			
			DisplayAlert(displayAlertMessage.Title, displayAlertMessage.Message, displayAlertMessage.Accept);
		}

        protected override async void OnAppearing()
        {
          	base.OnAppearing();

			await Globals.LoadStatus();
			if (Globals.LoginStatus == null)
				Globals.LoginStatus = new LoginStatus();

			MessagingCenter.Subscribe <LoginInfo>(this, Globals.LoginInfoMessage, info =>
				{
					vm.EmailAddress = info.UserName;
					vm.Password = info.Password;
				});

            if(vm != null && !Globals.LoggedOut)
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
            }
            else
                vm.LoadCreds();
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();

			if (!Globals.LoginStatus.WelcomeScreenLaunched)
            {
				GetTaskAsync();
				MessagingCenter.Send("message", "WelcomeScreenMessage");
            }

			
			// If the user logged in from login page they need to see their notifications
			if (LoginManager.UserLoggedIn)
			{
				string notificationString = Preferences.Get (Globals.TempNotification, string.Empty);
				if (!string.IsNullOrEmpty (notificationString)) {
					var notificationObject = JsonConvert.DeserializeObject<NotificationObject> (notificationString);
					if (notificationObject != null) {
						// See if the corresponding app was opened from a intent
						var openedFromIntent = Preferences.Get (Globals.OpenedFromIntent, false);
						if (openedFromIntent) {
							try {
								notificationObject.IsRead = true;
								Task.Run (() => MessagingCenter.Send (notificationObject, "ShowMyNotification")).Wait ();
							} catch (Exception e) {
								Console.WriteLine ("*** NOTIFICATION MESSAGE SENT FAILED" + e?.ToString ());
							}
							Preferences.Remove (Globals.TempNotification);
							Preferences.Set (Globals.OpenedFromIntent, false);
						}
					}
				}
			}               
            MessagingCenter.Unsubscribe<DraroroLoggedIn>(this, Globals.DraroroLogin);
		}

		protected async Task GetTaskAsync()
		{
			var sm = StoreManager.Instance;
			App.LoggedInUser = (await sm.UserStore.GetItemsAsync(true));
        }
        async void OnForgotPasswordTapped()
        {
            await Navigation.PushModalAsync(new ForgotPasswordPage());
        }

        void Help_Tapped(object sender, EventArgs e)
        {
			ZALVINIA.Helpers.SendEmail.SendEventSupportEmail();
		}

        async void OnCloseButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PopModalAsync();
        }

        public static bool IsPageInNavigationStack<TPage>(INavigation navigation) where TPage : Page
        {
            // Check the navigation stack
            if (navigation.NavigationStack.Count > 1)
            {
                var previousPage = navigation.NavigationStack[navigation.NavigationStack.Count - 2];
                if (previousPage is TPage)
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
	}

	public class LoginInfo
	{
		public string UserName { get; set; }
		public string Password { get; set; }
	}

    public class LanyonLoginClient : ILoginHandler
    {
        private readonly ICredentials _iCredentials ;
        private readonly string _appKey;

        public LoginResult LoginResult { get; set; }

        public LanyonLoginClient(ICredentials iCredentials, string appKey)
        {
            _iCredentials = iCredentials;
            _appKey = appKey;
        }

        public async Task<bool> LogOut()
        {
            _iCredentials.DeleteCredentials();
            return true;
        }

        public async Task<LoginResult> LogIn(string userName, string password)
        {
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				LoginResult rs = new LoginResult { 
					Message = AppResources.OfflineMessage,
					Result = false,
					UserId = null,
					SourceType = typeof(LanyonLoginClient)
				};
				return rs;
			}
			var loginResult = await App.GetZalvinia2018User(userName, password);
            if (loginResult.Result )
            {
                _iCredentials.SaveCredentials(userName, password);
            }
            loginResult.SourceType = typeof(LanyonLoginClient);
            return loginResult;
        }

        public async Task<LoginResult> ValidateCachedCredentials(string userName)
        {
            string user = await GetUserName();
            string pass = await GetPassword();
            if (pass != null)
            {
                MessagingCenter.Send(new LoginInfo { UserName = user, Password = pass }, Globals.LoginInfoMessage);
                return await LogIn(user, pass);
            }
            return new LoginResult { Result = false, Message = "No Cached Credentials.", SourceType = typeof(LanyonLoginClient) };
        }

        public async Task<string> GetUserName()
        {
            try
            {
                var accounts = await SecureStorageAccountStore.FindAccountsForServiceAsync(Globals.AppIdentifier);

                var account = accounts.FirstOrDefault();
                return account?.Username;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<string> GetPassword()
        {
            try
            {
                var accounts = await SecureStorageAccountStore.FindAccountsForServiceAsync(Globals.AppIdentifier);

                var account = accounts.FirstOrDefault();
                return account?.Properties["Password"];
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class OpenIdAuthState
    {
        public int ExpiryTimeToleranceMs;

        public string AccessToken;

        public long AccessTokenExpirationTime;

        public string AccessTokenInfo;

        public string ClientAuthentication;

        public string ClientSecret;

        public string ClientSecretExpirationTime;

        public bool HasClientSecretExpired;

        public string IdToken;

        public bool IsAuthorized;

        public string LastAuthorizationResponse;

        public string LastRegistrationResponse;

        public string LastTokenResponse;

        public string NeedsTokenRefresh;

        public string RefreshToken;

        public string Scope;

        public string ScopeSet;

    }
}
