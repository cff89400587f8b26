/*
 * Shows one session's details through a DetailViewModel, which is the page's binding context and
 * gets a reference back to the page. The view model's real-time client runs only while the page is
 * on screen. Scrolling fades, shifts and shrinks the header. Tapping a speaker opens a profile
 * page. The location and directions buttons check Bluetooth first, then pass the view model's
 * placemark to native navigation through a shared global and a message.
 */
using FindAFriend;
using Meridian;
using Meridian.Interfaces;
using Meridian.Models;
using Shared.Models;
using System;
using System.Threading.Tasks;
using ZALVINIA.Helpers;
using ZALVINIA.Services;
using ZALVINIA.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionDetailPage : ContentPage {
        /// <summary>
        /// Replaced by the constructor argument, so after construction it and BindingContext are
        /// the same object; the click handlers read BindingContext instead.
        /// </summary>
        DetailViewModel vm = new DetailViewModel();
        /// <summary>
        /// These two stay null when the view model's Content has no matching object.
        /// </summary>
        SessionTime selectedTimeSession = null;
        Session selectedSession = null;
        /// <summary>
        /// Resolved once, when the page is created, through the Xamarin.Forms dependency service.
        /// </summary>
        IBluetoothConnection bluetoothConnection = DependencyService.Get<IBluetoothConnection>();

        public SessionDetailPage() : this(new DetailViewModel()) { }

        public SessionDetailPage(DetailViewModel viewModel) {
            InitializeComponent();
            InitializeSpeakersListTemplate();

            BindingContext = viewModel;
            vm = viewModel;
            viewModel.Context = this;

            // Content is dereferenced here, so the view model must already carry its content when
            // the page is built.
            Title = viewModel.Content.SessionType;
            // The null-conditional call skips the room lookup when the view model has no such
            // command.
            viewModel.GetRoomLocationCommand?.Execute(null);
            if (viewModel.Content.SessionTimeObject != null)
                selectedTimeSession = viewModel.Content.SessionTimeObject;
            if (viewModel.Content.SessionObject != null)
                selectedSession = viewModel.Content.SessionObject;

        }

        /// <summary>
        /// This is async void, so a failure starting the real-time client is not caught here; it is
        /// paired with the stop call when the page disappears.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await vm.StartRealTimeClientAsync();
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();
            await vm.StopRealTimeClientAsync();
        }

        public void OnScroll(object sender, ScrolledEventArgs e) {

            // Worked example: img.Height 200, viewport 300 and grid 1300 give 400, 100 and
            // outermaxY 1000. At ScrollY 200, translation is 200 - 100*0.2 = 180, opacity is 1 -
            // 180/400 = 0.55 and scale is 1 - 180/800 = 0.775.
            var headerMaxTranslation = img.Height * 2;

            // Max scrollY of outerscroll is total minus visible height.
            var outermaxY = layeringGrid.Height - outerScrollView.Height;

            // Adjust header max translate to consider logic above that allows 
            // outer scroll position to pass the top of the header.
            var headerMaxTranslate = headerMaxTranslation - outerScrollView.Height;

            // Calculate desired translation.
            var translation = outerScrollView.ScrollY - (headerMaxTranslate * (outerScrollView.ScrollY / outermaxY));

            // If scrolling below 0 just set to 0.
            if (translation < 0) {
                translation = 0;
            } else {
                // If translation is already larger that height we want it to stop there.
                if (img.TranslationY > img.Height) {
                    // Once the image has already moved past its own height, it is pinned at that
                    // height.
                    translation = img.Height;
                } else {
                    // If translation is already larger than scroll position we want to stop there.
                    if (img.TranslationY > outerScrollView.ScrollY)
                        img.TranslationY = outerScrollView.ScrollY;
                }
            }

            // Set translation to the desired amount.
            img.TranslationY = translation;

            // Opacity falls linearly and reaches 0 at headerMaxTranslation; scale reaches 0.5 at
            // that point.
            img.Opacity = 1 - (translation / headerMaxTranslation);
            headers.Scale = 1 - (translation / (headerMaxTranslation * 2));
        }

        public void OnMore(object sender, System.EventArgs e) {
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e) {
            try {
                // A failed cast, profile load or navigation is only logged, and the finally block
                // clears the selection so the same row can be tapped again.
                var speaker = (Speaker)((ListView)sender).SelectedItem;
                await Navigation.PushAsync(await GetPageAsync(speaker));
            }
            catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
            finally {
                ((ListView)sender).SelectedItem = null;
            }
        }

        public static async Task<Page> GetPageAsync(Speaker item) {
            // The profile view model is built asynchronously before the page that displays it is
            // constructed.
            return new ProfilePage(await ProfileViewModel.CreateAsync(item));
        }

        public void LocationClicked(object sender, System.EventArgs eventArgs) {
            // Refreshes the connection state before IsConnected is read.
            bluetoothConnection.CheckBluetoothConnection();
            var isConnected = bluetoothConnection.IsConnected;

            // Check if Bluetooth is disconnected, return and display bluetooth offline message.
            if (!isConnected) {
                MessagingHelper.SendBluetoothOfflineMessage();
                return;
            }

            var vm = BindingContext as DetailViewModel;
            if (vm != null) {
                var loc = vm.PlacemarkContent;
                if (loc != null) {
                    // The global is set before the message is sent, so whatever handles the
                    // message can read the target.
                    MeridianGlobals.ZoomToLocation = loc;
                    MessagingCenter.Send(this, MeridianMessages.NativeNavigationMessage, new NativeNavigationArgs(null));
                } else {
                    DisplayAlert(Resx.AppResources.LocationUnavailable, Resx.AppResources.NoPlacemark, Resx.AppResources.Ok);
                }
            }
        }

        void DirectionsClicked(object sender, System.EventArgs e) {
            bluetoothConnection.CheckBluetoothConnection();
            var isConnected = bluetoothConnection.IsConnected;

            // Check if Bluetooth is disconnected, return and display bluetooth offline message.
            if (!isConnected) {
                MessagingHelper.SendBluetoothOfflineMessage();
                return;
            }

            var vm = BindingContext as DetailViewModel;

            if (vm != null) {
                var loc = vm.PlacemarkContent;
                if (loc != null) {
                    // Same flow as LocationClicked, except that it fills GetMapPlacemark instead
                    // of ZoomToLocation.
                    MeridianGlobals.GetMapPlacemark = loc;
                    MessagingCenter.Send(this, MeridianMessages.NativeNavigationMessage, new NativeNavigationArgs(null));
                } else {
                    DisplayAlert(Resx.AppResources.LocationUnavailable, Resx.AppResources.NoPlacemark, Resx.AppResources.Ok);
                }
            }
        }

        void SendFeedback(object sender, System.EventArgs e) {
            var vm = BindingContext as DetailViewModel;
            if (vm != null) {
                // UserSessionObject is dereferenced without a null check; an alert appears only
                // when feedback is already completed.
                var userSession = vm.Content.UserSessionObject;
                if (userSession.FeedbackCompleted) {
                    DisplayAlert(Resx.AppResources.FeedbackSent, Resx.AppResources.FeedbackSentMessage, Resx.AppResources.Ok);
                }
            }
        }

        async void GoToPreReqUrl(object sender, System.EventArgs e) {
            try {
                var viewModel = BindingContext as DetailViewModel;
                if(viewModel != null) {
                    // Any error opening the prerequisite URL is written to the console and
                    // otherwise ignored.
                    await WebBrowserHelper.OpenWebPageAsync(viewModel.Content.PreReqUrl);
                }
            }
            catch (Exception ex) {
                Console.Write(ex.Message);
            }
        }
    }
}
