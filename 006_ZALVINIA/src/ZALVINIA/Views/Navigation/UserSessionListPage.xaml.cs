/*
 * Shows a user's scheduled sessions from a UserSessionsViewModel bound as the page's context. Each
 * time the page appears it loads the sessions for the view model's Dow and starts a real-time
 * client, which it stops when the page disappears. While the page is shown it listens for a
 * "Scroll" message and scrolls to either the last tapped session or the next one by time of day.
 * Tapping a row opens a detail page or a survey link, depending on IsFeedback, with IsBusyActivity
 * blocking repeated taps.
 */
using System;
using System.Linq;
using Plugin.Vibrate;
using Plugin.Vibrate.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZALVINIA.Helpers;
using ZALVINIA.Resx;
using ZALVINIA.ViewModels;
using ZALVINIA.ViewModels.Navigation;

namespace ZALVINIA.Views.Navigation
{    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserSessionListPage : ContentPage
    {
        public UserSessionsViewModel userSessionsViewModel;
        /// <summary>
        /// Set by a tap and cleared by the next ScrollToItem, so only one scroll returns to the
        /// tapped row; after that, scrolling falls back to the time-based target.
        /// </summary>
        private string selectedSessionID;
        /// <summary>
        /// OnSearch ignores the first text change it receives; each later change rebinds the list
        /// to the search results.
        /// </summary>
        private bool firstRun = true;

        public UserSessionListPage(UserSessionsViewModel viewModel)
        {
            InitializeComponent();

            userSessionsViewModel = viewModel;
            BindingContext = userSessionsViewModel;
            LoadingLabel.Text = AppResources.UpdatingSchedule;
        }

        protected override async void OnAppearing()
        {
            userSessionsViewModel.LoadSessionsCommand.Execute(userSessionsViewModel.Dow);
            await userSessionsViewModel.StartRealTimeClientAsync();

            // The subscription is registered only after StartRealTimeClientAsync completes, so any
            // "Scroll" message sent before then is not seen by this page.
            MessagingCenter.Subscribe<UserSessionsViewModel>(this, "Scroll", (sender) =>
            {
                ScrollToItem();
            });
        }

        protected override async void OnDisappearing()
        {

            await userSessionsViewModel.StopRealTimeClientAsync();

            // Pairs with the subscription in OnAppearing, so a hidden page does not react to
            // "Scroll".
            MessagingCenter.Unsubscribe<UserSessionsViewModel>(this, "Scroll");
        }

        public void ScrollToItem()
        {
            try
            {
                Shared.Models.UserSchedule item;
                if (!string.IsNullOrEmpty(selectedSessionID))
                {
                    item = userSessionsViewModel.DailySessions.FirstOrDefault(x => x.SessionTimeId == selectedSessionID);
                    selectedSessionID = null;
                }
                else
                {
                    // Only the time of day is compared and the date is ignored. At 14:30, for
                    // example, a session starting at 15:00 is chosen over one at 09:00; if none
                    // qualifies, item is null.
                    item = userSessionsViewModel.DailySessions.FirstOrDefault(x => x.SessionTime.StartDateTime.TimeOfDay >= DateTime.Now.TimeOfDay);
                }

                // Any exception from the lookup or the scroll is swallowed, and the list stays
                // where it was.
                UserSessionList.ScrollTo(item, ScrollToPosition.Center, false);
            }
            catch (Exception)
            {
            }
        }

        async void SessionAddRemoved(object sender, System.EventArgs e)
        {
            // Only a turn-off asks to remove; the switch put back on below raises this again.
            if (e is ToggledEventArgs toggled && toggled.Value)
                return;
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                MessagingHelper.SendOfflineMessage();
                return;
            }
            // The casts expect the sender to be the row's Grid, with a UserSchedule as its
            // BindingContext.
            var selectedItem = ((Grid)sender).BindingContext;
            var sessionItem = (Shared.Models.UserSchedule)selectedItem;
            if(userSessionsViewModel!=null)userSessionsViewModel.SelectedSession = sessionItem;
            // An enabled session goes to removal with the IsFeedback flag; a disabled one only
            // gets haptic and visual feedback.
            if (sessionItem.SessionTime.IsEnabled)
            {
                await userSessionsViewModel.RemoveSessionFromUserScheduleAsync(userSessionsViewModel.IsFeedback);
                // A session still listed (removal cancelled or failed) gets its switch back on.
                if (userSessionsViewModel.DailySessions.Contains(sessionItem))
                    ((Grid)sender).Children.OfType<Switch>().First().IsToggled = true;
            }
            else
            {
                IVibrate vibrate = CrossVibrate.Current;
                vibrate.Vibration(TimeSpan.FromSeconds(0.2));

                // Each rotation is awaited before the next starts, which makes two 60-degree
                // swings and about 400 ms of shaking.
                await ((Grid)sender).RotateTo(60, 100);
                await ((Grid)sender).RotateTo(0, 100);
                await ((Grid)sender).RotateTo(60, 100);
                await ((Grid)sender).RotateTo(0, 100);
            }
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Taps that arrive while one is still being handled are ignored.
                if (!userSessionsViewModel.IsBusyActivity)
                {
                    userSessionsViewModel.IsBusyActivity = true;

                    var selectedItem = ((ListView)sender).SelectedItem;
                    var sessionItem = (Shared.Models.UserSchedule)selectedItem;

                    selectedSessionID = sessionItem.SessionTimeId;

                    if (!userSessionsViewModel.IsFeedback)
                    {
                        // Keeps a second detail page from being pushed on top of one that is
                        // already showing.
                        if (Navigation.NavigationStack.Last().GetType() != typeof(SessionDetailPage))
                            await Navigation.PushAsync(GetPage(sessionItem));
                    }
                    else
                    {
                        // Only URLs that begin with "http", in any case, are opened; an empty URL
                        // or one with another scheme is ignored without notice.
                        if (!string.IsNullOrEmpty(sessionItem.SurveyUrl) && sessionItem.SurveyUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                        {
                            await WebBrowserHelper.OpenWebPageAsync(sessionItem.SurveyUrl);
                        }
                    }

                    // Reset here on success; if navigation throws, the catch block resets
                    // IsBusyActivity so later taps are handled.
                    userSessionsViewModel.IsBusyActivity = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                userSessionsViewModel.IsBusyActivity = false;
            }
            finally
            {
                ((ListView)sender).SelectedItem = null;
            }
        }

        public Page GetPage(Shared.Models.UserSchedule item)
        {
            // The detail view model gets this page as its Context.
            return new SessionDetailPage(new DetailViewModel(item) { Context = this });
        }

        void OnSearch(object sender, TextChangedEventArgs e)
        {
            if (firstRun)
            {
                firstRun = false;
            }
            else
            {
                // ItemsSource is replaced directly, so the list stays bound to
                // SearchedUserSessions from then on.
                UserSessionList.ItemsSource = userSessionsViewModel.SearchedUserSessions;
            }
        }
    }
}
