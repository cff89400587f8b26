/*
 * Drives the app's side menu: it shows the signed-in user's name and the app version, lists the
 * menu entries using a custom cell template, and decides what a tapped entry does. The constructor
 * subscribes to two messages that share one key. One arrives with a plain string sender and the
 * other with an OpenID auth-state sender. The selection handler finds the visible detail page
 * through the master-detail root and runs the entry's action, navigates, or runs the logout
 * sequence. Logout stops sharing, signs out, clears global state and stored data, and then shows
 * the login page modally.
 */
using Acr.UserDialogs;
using FindAFriend;
using LoginShared;
using LoginShared.Interfaces;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Plugin.Vibrate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ZALVINIA.DataStores;
using ZALVINIA.Models;
using ZALVINIA.Resx;
using ZALVINIA.ViewModels;
using ZALVINIA.Views.Navigation.Templates;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    public partial class MainMenuPage : ContentPage
    {
        /// <summary>
        /// Navigation handed in by the creator and used for menu-item navigation, unlike the page's
        /// own Navigation used by the close button.
        /// </summary>
        private readonly INavigation _navigation;

        /// <summary>
        /// Blocks a second logout from starting while one is awaiting, since an async void handler
        /// can be re-entered by another tap.
        /// </summary>
        private bool LoggingOut = false;

        public MainMenuPage(INavigation navigation)
        {
            InitializeComponent();

            _navigation = navigation;

            // Items come from a shared global view model, so every menu page instance shows the
            // same list.
            BindingContext = Globals.MenuItemViewModel;

            MessagingCenter.Subscribe<string>(this, Globals.UserMessage,
                (userName) =>
                {
                    if (!string.IsNullOrEmpty(userName))
                    {
                        // The message payload is only checked for emptiness; the label shows
                        // LoginManager.AppUser's name, or null if there is no AppUser.
                        LabelUserName.Text = LoginManager.AppUser?.UserName;
                    }
                });

            LabelVersion.Text = "Version " + Plugin.VersionTracking.CrossVersionTracking.Current.CurrentVersion;

            // Sets the user name and the auth state after an OpenID login.
            MessagingCenter.Subscribe<OpenIdAuthState, string>(this, Globals.UserMessage,
                (authState, userName) =>
                {
                    // MessagingCenter tells the two subscriptions apart by sender and argument
                    // types, so each send reaches only the one whose types match.
                    if (!string.IsNullOrEmpty(userName))
                    {
                        LabelUserName.Text = userName;
                        Globals.AuthUser = userName;
                    }

                    if (authState != null)
                    {
                        Globals.AuthState = authState;
                    }
                });

            // Fills the label for a user who was already signed in before this page subscribed.
            if (LoginManager.AppUser != null && !string.IsNullOrEmpty(LoginManager.AppUser.UserName))
            {
                LabelUserName.Text = LoginManager.AppUser?.UserName;
            }

            // Each cell gets its own new MainMenuItemTemplate view.
            var template = new DataTemplate(() =>
            {
                return new ViewCell { View = new MainMenuItemTemplate() };
            });

            menuListView.ItemTemplate = template;
        }

        public async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ZALVINIA.Models.MenuItem menuItem = menuListView.SelectedItem as ZALVINIA.Models.MenuItem;
            // Clearing SelectedItem below raises this handler again with no selection, and this
            // check ends that second call.
            if (menuItem == null)
            {
                return;
            }

            //   https://stackoverflow.com/questions/45735220/return-to-previous-masterdetail-page-from-target-page-when-back-button-is-hidden
            MasterDetailPage MD = Application.Current.MainPage as MasterDetailPage;
            NavigationPage currentNavPage = MD.Detail as NavigationPage;
            Page currentPage = currentNavPage.CurrentPage;
            // Resetting the selection lets the same entry be tapped again later.
            menuListView.SelectedItem = null;

            //  The Header items don't have a Page Type. Allows expanding and collapsing the Header
            //  and check for a different page with a PageArgs
            if (menuItem.Action != null)
            {
                menuItem.Action.Invoke();
            }
            else
            {
                if (menuItem.PageArgs != null)
                {
                    // Entries with PageArgs also match on Title, so one page type opened with
                    // different arguments counts as a different page. For example, the same type
                    // with a different title still navigates.
                    if (menuItem.PageType == currentPage.GetType() && menuItem.PageArgs == currentPage.Title)
                    {
                        MD.IsPresented = false;
                        return;
                    }
                }
                else
                {
                    if (menuItem.PageType == currentPage.GetType())
                    {
                        MD.IsPresented = false;
                        return;
                    }
                }

                // Logout is recognised by matching the localized item name, not by its page type.
                if (menuItem.Name == AppResources.Logout)
                {
                    if (!LoggingOut)
                    {
                        LoggingOut = true;
                        IProgressDialog logoutdialog = UserDialogs.Instance.Loading("Logging Out...");

                        try
                        {
                            // Failures in this teardown block are only logged, so the sign-out
                            // block below still runs.
                            MD.IsPresented = false;

                            // Turn off FIAF sharing and stop the Background Serve
                            MessagingCenter.Send("", "App.UserLoggingOut");
                            // ToggleSharing is called only while uploading runs, so it always
                            // switches sharing off here.
                            if (GlobalVM_Manager.FriendsVM?.SharingManager != null)
                            {
                                // Turn off sharing
                                if (GlobalVM_Manager.FriendsVM.SharingManager.IsUploadingServiceRunning)
                                    GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
                            }

                            // Popping to root means the next login starts at the detail root page.
                            NavigationPage currentPageType = ((Application.Current.MainPage as MasterDetailPage).Detail) as NavigationPage;
                            if (currentPageType != null)
                                await currentPageType.PopToRootAsync();

                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }

                        try
                        {
                            if (LoginManager.Instance != null)
                            {
                                await LoginManager.Instance.LogOut();
                            }

                            // Support for the DRARORO AppIC OpenID authentication.
                            if (Globals.AuthState != null)
                            {
                                Globals.AuthState = null;
                                LoginManager.AppUser = null;
                            }

                            // Release current user from Notifcation: Unregisters all the installations for the device from Azure Mobile Client
                            await Globals.StoreManagerInstance.UnregisterFromNotificationsAsync();

                            // The logout message carries AuthUser, so it must be sent before the
                            // next line clears it.
                            MessagingCenter.Send(new DoDraroroLogout(Globals.AuthUser), Globals.LogoutMessage);
                            Globals.AuthUser = null;
                            Globals.LoggedOut = true;
                            Globals.LoginStatus.LoggedOut = true;
                            // Persists the logged-out status so it outlives this session.
                            Globals.SaveStatus(Globals.LoginStatus);

                            App.UserSessions = null;
                            App.Sessions = null;

                            IStoreManager sm = StoreManager.Instance;
                            await sm.PurgeAllAsync();

                            ICredentials credentialsManager = DependencyService.Get<ICredentials>();
                            credentialsManager.DeleteCredentials();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                            // If sign-out fails partway, credentials and stored data are still
                            // removed on a best-effort basis.
                            try
                            {
                                DependencyService.Get<ICredentials>().DeleteCredentials();
                                await StoreManager.Instance.PurgeAllAsync();
                            }
                            catch (Exception cleanupEx)
                            {
                                Console.WriteLine(cleanupEx);
                            }
                        }
                        finally
                        {
                            // Runs whether or not the steps above failed. The dialog stays up
                            // until the login page has been pushed.
                            await MD.Navigation.PushModalAsync(new LoginPage());
                            LoggingOut = false;
                            logoutdialog.Hide();
                            LoggingOut = false;
                            Globals.LoggedOut = true;
                            LoginManager.AppUser = null;

                            // Friend data is cleared only when a sharing manager exists.
                            if (GlobalVM_Manager.FriendsVM != null && GlobalVM_Manager.FriendsVM.SharingManager != null)
                            {
                                GlobalVM_Manager.FriendsVM?.ClearData();
                            }

                            Meridian.Models.LocationSharingManager.Instance.LocationSharingAccount = null;
                        }
                    }
                }
                else
                {
                    // The item's Wi-Fi and Bluetooth flags go to its own navigation. The analytics
                    // event is recorded only after navigation completes and names both the item
                    // and its page type.
                    await menuItem.NavigateToPage(_navigation, menuItem.WifiCheck, menuItem.BluetoothCheck);
                    Analytics.TrackEvent(menuItem.Name, new Dictionary<string, string>
                        {{ "Page", menuItem.PageType.ToString()}, {"Target", menuItem.Name}});
                }
            }

            // Closes the menu after an action, a navigation or a logout. Already-shown pages
            // closed it earlier and returned.
            MD.IsPresented = false;
        }

        async void OnCloseButtonClicked(object sender, EventArgs args)
        {
            // Pops this page's own navigation stack rather than the injected one.
            await Navigation.PopAsync();
        }
    }
}
