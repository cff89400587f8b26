/*
 * Shows a session list and reveals it, hiding the loading label, once data is ready. The
 * constructor subscribes to a sync-loaded message that reveals the list with fades. OnAppearing
 * either runs a full sync on a background task or just executes the view model's refresh command;
 * the choice depends on connectivity, time since the shared LastSync and whether today is a
 * conference date. Both sync success and failure reveal the list on the main thread, and a failure
 * also shows the exception message. Each appearance also replaces the alert subscription.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FormsToolkit;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZALVINIA.ViewModels;
using ZALVINIA.Helpers;
using ZALVINIA.CustomRenderers;
using FFImageLoading;
using FFImageLoading.Forms;
using ZALVINIA.Views.Navigation.Templates;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SessionListPage : ContentPage, ICleanupPage
    {
        /// <summary>
        /// Static, so every instance of the page shares it; it starts at type load, so early
        /// appearances do not count as stale.
        /// </summary>
        public static DateTime LastSync = DateTime.Now;

        public SessionListPage() : base()
        {
            this.InitializeComponent();

            this.MessagingCenter ().Subscribe<SyncViewModel> (this, ZALVINIA.ViewModels.SyncViewModel.SyncDataLoaded, message => {
                // Views are changed only after marshalling to the main thread, because the message
                // may be sent from another thread.
                Device.BeginInvokeOnMainThread (() => {
                    this.SessionList.IsVisible = true;
                    this.SessionList.FadeTo (1);
                    this.LoadingLabel.FadeTo (0);
                    this.LoadingLabel.IsVisible = false;
                    this.CurrentDayLabel.FadeTo (1);
                    
                });
            });

            Items.ItemsUpdated += Items_ItemsUpdated;
            // Called once with a null sender so the current items are handled before any update
            // event arrives.
            Items_ItemsUpdated (null, EventArgs.Empty);
        }

        public class SyncDataLoaded
        {
            
        }

        protected override void OnAppearing ()
        {
            ViewModel.PropertyChanged += (object sender, System.ComponentModel.PropertyChangedEventArgs e) => {
                if (e.PropertyName == SessionListViewModel.CurrentDayPropertyName)
                    CurrentDayLabel.Text = ViewModel.CurrentDayText;
            };

            // Set directly because the handler above fires only on later changes of the current
            // day.
            CurrentDayLabel.Text = ViewModel.CurrentDayText;

            // Reuses the app-wide sync service, creating and storing one on first use.
            var sync = App.SyncService = App.SyncService ?? new ZALVINIA.Shared.SyncService ();

            var localStorage = DependencyService.Get<ILocalStorage> ();

            // A sync is forced when the connection check fails or the last sync is over 60 minutes
            // old, e.g. LastSync 10:00 and now 11:05 gives 65 > 60.
            var loadNow = false;
            if (!sync.CheckConnectionToAzureWebService ())
                loadNow = true;
            else if (DateTime.Now.Subtract (LastSync).TotalMinutes > 60)
                loadNow = true;

            var dates = sync.GetConferenceDates ();
            // Matches only if GetConferenceDates holds this exact month/day text, e.g. "03/07" for
            // 7 March.
            var day = DateTime.Now.ToString ("MM/dd");
            var today = dates.Contains (day);
            if (today || loadNow) {
                // Runs the sync off the UI thread so the page stays responsive while connecting.
                Task.Run (async () => {
                    try {

                    await sync.ConnectAsync ();

                    // Polls every 100 ms with no upper bound until the handler reports it is
                    // handling.
                    while (!sync.Handler.IsHandling)
                        await Task.Delay (100);

                    await sync.Handler.ProcessOperationsAsync ();

                    // Updated only on success, so after a failure the 60-minute check still sees
                    // the old time.
                    LastSync = DateTime.Now;
                    Device.BeginInvokeOnMainThread (() => {
                        this.SessionList.IsVisible = true;
                        this.SessionList.Opacity = 1;
                        this.LoadingLabel.Opacity = 0;
                        this.LoadingLabel.IsVisible = false;
                        this.CurrentDayLabel.Opacity = 1;
                    });

                    } catch (Exception ex) {
                        // The list is revealed on failure too, so the page never stays on the
                        // loading label.
                        Device.BeginInvokeOnMainThread (() => {
                            this.SessionList.IsVisible = true;
                            this.SessionList.Opacity = 1;
                            this.LoadingLabel.Opacity = 0;
                            this.LoadingLabel.IsVisible = false;
                            this.CurrentDayLabel.Opacity = 1;
                            DisplayAlert ("Error", ex.Message, "OK");
                        });
                    }
                });
            } else {
                // With no sync needed, only the view model's own refresh runs.
                this.ViewModel.RefreshCommand.Execute (null);
            }

            // Unsubscribing first keeps repeated appearances from stacking alert handlers.
            MessagingService.Current.Unsubscribe<MessagingServiceAlert>(MessagingServiceAlert.AlertSignalName);
            MessagingService.Current.Subscribe<MessagingServiceAlert>(MessagingServiceAlert.AlertSignalName, async (s, arg) =>
            {
                await Device.InvokeOnMainThreadAsync(() => DisplayAlert(arg.Title, arg.Message, arg.Cancel));
                // Runs after the alert is dismissed, because the display call is awaited.
                arg.OnCompleted?.Invoke();
            });
        }

        /// <summary>
        /// Null when the binding context is not a SessionListViewModel.
        /// </summary>
        private SessionListViewModel ViewModel => (this.BindingContext as SessionListViewModel); 

        private void Items_ItemsUpdated (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a group header whose label shows the group's Key; dynamic resources let colours
        /// follow theme changes, and the 28 height is set for iOS only.
        /// </summary>
        private static ViewCell CreateGroupHeaderCell ()
        {
            var cell = new ExtendedViewCell {
                Height = new OnPlatform<double> {
                    iOS = 28
                }
            };
            cell.SetDynamicResource (ExtendedViewCell.SelectedBackgroundColorProperty, "SelectCardBackgroundColor");

            var header = new StackLayout {
                Margin = new Thickness (0, 0, 0, 1),
                VerticalOptions = LayoutOptions.Center,
                Padding = new OnPlatform<Thickness> {
                    iOS = new Thickness (16, 0, 0, 8),
                    Android = new Thickness (16, 8)
                }
            };
            header.SetDynamicResource (VisualElement.BackgroundColorProperty, "SplashBackgroundColor");

            var label = new Label {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                Style = (Style)Application.Current.Resources ["BoldLabel"],
                FontSize = new OnPlatform<double> {
                    iOS = 16,
                    Android = 18
                }
            };
            label.SetBinding (Label.TextProperty, "Key");
            label.SetDynamicResource (Label.TextColorProperty, "InverseTextColor");

            header.Children.Add (label);
            cell.View = header;
            return cell;
        }
    }
}
