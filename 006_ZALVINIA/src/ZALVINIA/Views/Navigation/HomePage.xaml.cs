/*
 * Shows the home screen, bound to the menu view model kept in Globals, with its tiles filtered for
 * the logged-in user and a link to the user's next session. The constructor subscribes to the
 * "loadHome" and "WelcomeScreenMessage" messages and pushes the login page when no user is logged
 * in. While Globals.TestCenterTimer is still false, it also starts repeating timers that refresh
 * test-center status, next session and badges whenever this page is the current detail page.
 * LoadHomeTiles rebuilds the view model, filters it and picks the next session. The two tap
 * handlers share one busy flag, so only one tap is handled at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FormsToolkit;
using LoginShared;
using Meridian;
using Meridian.Interfaces;
using Meridian.Models;
using Shared.Models;
using ZALVINIA.Constants;
using ZALVINIA.Data;
using ZALVINIA.Helpers;
using ZALVINIA.Interfaces;
using ZALVINIA.Models;
using ZALVINIA.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    // ReSharper disable once RedundantExtendsListEntry
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
	{
        private bool firstRun = true;
        /// <summary>
        /// Busy flag shared by OnSessionTapped and OnSessionWayfindingTapped: it is set on entry
        /// and cleared in finally, so a tap that arrives while an awaited navigation or placemark
        /// fetch is pending returns at once.
        /// </summary>
        private bool nextSessionTapped;
        /// <summary>
        /// True only while LoadHomeTiles runs; the "loadHome" handler checks it to skip a reload
        /// that is already in progress.
        /// </summary>
        private bool loadingHome;
        /// <summary>
        /// Holds the MasterDetailPage's Detail, which the timer callbacks read to test whether this
        /// page is on top.
        /// </summary>
        Xamarin.Forms.NavigationPage currentPageType;
        public HomePage()
        {

        }
        public HomePage(INavigation navigation) : this()
        {
            InitializeComponent();      
            NavigationPage.SetHasNavigationBar(this, false);

            MessagingCenter.Subscribe<string>(this, "loadHome", sender => {
                if (!loadingHome)
                {
                    LoadHomeTiles(); 
                }
            });
            MessagingCenter.Subscribe<string>(this, "WelcomeScreenMessage", s => {
                // The walkthrough is scheduled only when both the login manager's user and at
                // least one App.LoggedInUser entry exist.
                if (LoginManager.AppUser != null && App.LoggedInUser.Any())
                {
                    Device.StartTimer(TimeSpan.FromSeconds(2), () =>
                    {
                            Navigation.PushModalAsync(new WalkthroughPage());
                            Globals.LoginStatus.WelcomeScreenLaunched = true;
                            Globals.SaveStatus(Globals.LoginStatus);
                        // Returning false makes this a one-shot timer: the walkthrough is pushed
                        // once, two seconds after the message.
                        return false;
                    });
                }
            });

            if (!LoginManager.UserLoggedIn)
            {
                Navigation.PushModalAsync(new LoginPage());
            }
            
            if (!Globals.TestCenterTimer)
            {
                Device.StartTimer(TimeSpan.FromSeconds(5), () =>
                {
                    if (App.LoggedInUser != null)
                    {
                        currentPageType = ((MasterDetailPage)Xamarin.Forms.Application.Current.MainPage).Detail as NavigationPage;
                        // While another page is on top, the tick returns true before
                        // TestCenterTimer is set, so the timer keeps running and simply skips the
                        // refresh.
                        if (!(currentPageType.CurrentPage is HomePage)) return true;
                        Globals.MenuItemViewModel.GetTestCenterStatusCommand.Execute(true);
                        Globals.MenuItemViewModel.GetNextSessionCommand.Execute(true);
                    }
                    // The flag is set inside the first tick that is not skipped, not when the
                    // timer starts.
                    Globals.TestCenterTimer = true;

                    return true;
                });

                // Badges are fetched once right away; the 30-second timer below then refreshes
                // them only while HomePage is the current page.
                Globals.MenuItemViewModel.GetBadgesCommand.Execute(true);
                Device.StartTimer(TimeSpan.FromSeconds(30), () =>
                {
                    if (App.LoggedInUser != null)
                    {
                        currentPageType = ((MasterDetailPage)Xamarin.Forms.Application.Current.MainPage).Detail as NavigationPage;
                        if (currentPageType.CurrentPage is HomePage)
                        {
                            Globals.MenuItemViewModel.GetBadgesCommand.Execute(true);
                        }
                    }
                    return true;
                });
            }
        }

        private void LoadHomeTiles()
        {
            loadingHome = true;
            try
                {
                // Replacing the view model with a fresh instance restores any tiles removed by an
                // earlier filter before the filter runs again. If the view model is null, it stays
                // null, and the filtering and NextSession steps are skipped.
                if (Globals.MenuItemViewModel != null)
                {
                    Globals.MenuItemViewModel = null;
                    Globals.MenuItemViewModel = new ZALVINIA.ViewModels.MenuItemViewModel();
                    Globals.MenuItemViewModel.GetTestCenterStatusCommand.Execute(true);
                }

                var IsPartner = false;
                var IsDraroro = false;
                var IsBoth = true;
                //Check IsDRARORO or Is Partner
                var UserInfo = App.LoggedInUser.FirstOrDefault();
                // IsPartner and IsBoth are set here but never read; only IsDraroro decides which
                // tiles are removed below.
                if (UserInfo != null && !UserInfo.Draroro)
                {
                    IsBoth = false;
                    IsPartner = true;
                }
                // The partner/draroro decision rests on ReportClassification alone: for example, a
                // user with Draroro true but classification "Partner" still gets IsDraroro = true.
                if (UserInfo != null && UserInfo.ReportClassification == "Partner")
                {
                    IsDraroro = true;
                }

                if (Globals.MenuItemViewModel != null)
                {
                    // Iterating over a ToList copy lets items be removed from AllMenuItems without
                    // invalidating the loop's enumerator.
                    foreach (var menuItem in Globals.MenuItemViewModel.AllMenuItems.ToList())
                    {
                        // A user classed as "Partner" loses tiles marked Draroro-only; every
                        // other user, including one with no user info, loses tiles marked
                        // Partner-only.
                        if (IsDraroro)
                        {
                            //if item should only for draroro and not both
                            if (menuItem.IsDraroro && !menuItem.IsBoth)
                            {
                                Globals.MenuItemViewModel.AllMenuItems.Remove(menuItem);
                            }
                        }
                        else
                        {
                            //if item should only for partner and not both
                            if (menuItem.IsPartner && !menuItem.IsBoth)
                            {
                                Globals.MenuItemViewModel.AllMenuItems.Remove(menuItem);
                            }
                        }
                    }

                }

                // A session still counts for up to 15 minutes after it starts. For example, a
                // 10:00 session is kept at 10:14 because 10:15 >= 10:14, and dropped at 10:16. The
                // earliest remaining start wins.
                var sm = App.UserSessions?.Where(x => x.SessionTime.StartDateTime.AddMinutes(15) >= DateTime.Now)
                    .OrderBy(x => x.SessionTime.StartDateTime)
                    .FirstOrDefault();
                var nextSession = sm;

                // When no session qualifies, NextSession is left unchanged.
                if (Globals.MenuItemViewModel != null && nextSession != null) Globals.MenuItemViewModel.NextSession = nextSession;
                // Clearing BindingContext before reassigning it makes the bindings re-evaluate
                // even when the same instance is assigned again.
                BindingContext = null;
                BindingContext = Globals.MenuItemViewModel;
            }
            catch (Exception ex)
                {
                // Any failure is only logged; the finally block still clears loadingHome so later
                // "loadHome" messages are not ignored.
                Console.WriteLine(ex);
            }
            finally
            {
                loadingHome = false;
            }

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (Device.RuntimePlatform== Device.Android)
            {
                // On Android only, a missing binding context is restored from the global view
                // model each time the page appears.
                if (BindingContext == null) BindingContext = Globals.MenuItemViewModel;
            }
            await Globals.PurgeOnAppearing();
        }

        public async void OnSessionTapped(object sender, EventArgs e)
        {
            if (nextSessionTapped) return;
            nextSessionTapped = true;
            try
            {
                // If the top of the stack is already a SessionDetailPage, the tap does nothing.
                var current = Navigation.NavigationStack.Last();
                if (current.GetType() == typeof(SessionDetailPage))
                {
                }
                else
                {
                    var item = Globals.MenuItemViewModel.NextSession;
                    // The session is displayable when it has no PublicViewPrivateSchedule value,
                    // or when every logged-in user's PublicViewPrivateScheduleArr contains that
                    // value. For example, a value of 2 with user arrays {1,2} and {2} passes, but
                    // {1} fails.
                    var nDisplayOkay = !item.Session.PublicViewPrivateSchedule.HasValue || App.LoggedInUser.All(
                       u => Array.Exists(u.PublicViewPrivateScheduleArr, p => p == item.Session.PublicViewPrivateSchedule.Value));

                    item.SessionTime.IsUserSchedule = true;
                    item.SessionTime.ToggleSwitchVisible = true; //This sets the incoming variable, NOT the property for two way binding
                    item.SessionTime.FeedbackRemoveVisable = false; //This sets the incoming variable, NOT the property for two way binding
                    // IsUserSchedule was just set to true, so this resolves to UserChoice.HasValue
                    // && nDisplayOkay.
                    item.SessionTime.IsEnabled = item.SessionTime.IsUserSchedule ? item.UserChoice.HasValue && nDisplayOkay : nDisplayOkay;

                    if (current.GetType() != typeof(SessionDetailPage))
                        await Navigation.PushAsync(GetPage(item.SessionTime));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                nextSessionTapped = false;
            }
        }

        public async void OnSessionWayfindingTapped(object sender, EventArgs e)
        {
            if (nextSessionTapped) return;
            nextSessionTapped = true;
            try
            {
                //httpclient call to get all singleplacemarks, no cache
                var singlePlacemarkList = await AmenitiesDS.GetSinglePlacemarksList(false);

                // The placemark is found by exact name match against the next session's location
                // string; if nothing matches, no navigation message is sent.
                var placemark = singlePlacemarkList.FirstOrDefault(x => (x.Name == Globals.MenuItemViewModel.NextSession.SessionTime.Location));
                if (placemark != null)
                {
                    // The chosen placemark is passed through a Meridian global, and the message
                    // itself carries a null page.
                    MeridianGlobals.GetMapPlacemark = placemark;
                    MessagingCenter.Send(this, MeridianMessages.NativeNavigationMessage,
                        new NativeNavigationArgs((Page)null));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                nextSessionTapped = false;
            }
        }

        public Page GetPage(SessionTime item)
        {
                SessionDetailPage _sessionDetailPage = null;
                // The detail view model gets this page as its Context and shares this page's
                // Navigation.
                DetailViewModel dvm = new DetailViewModel(item, Navigation) { Context = this };
                _sessionDetailPage = new SessionDetailPage(dvm);
                return _sessionDetailPage;
        }

        protected override bool OnBackButtonPressed()
        {
            //prevents tapping back button on popup page
            return true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

    }
}
