/*
 * Shows the shared notifications view model in a list and asks for a list refresh each time the
 * page appears. When a notification is tapped, it loads the session info and sponsor logo, then
 * pushes a detail page. The search handlers switch the list's ItemsSource between the full
 * collection and the searched results. A firstRun flag makes the first search event change
 * nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using Acr.UserDialogs;
using Shared.Models;
using ZALVINIA.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationInboxListPage : ContentPage
    {
        /// <summary>
        /// Whichever search handler fires first clears this flag, and that first event leaves
        /// ItemsSource untouched.
        /// </summary>
        private bool firstRun = true;
        /// <summary>
        /// Stops a second tap from pushing another page while the loads and navigation of the first
        /// tap are still awaited.
        /// </summary>
        private bool running = false;

        public NotificationInboxListPage()
        {
            InitializeComponent();
            // The view model is shared through GlobalVM_Manager, so its state, such as SearchText,
            // outlives this page instance.
            BindingContext = GlobalVM_Manager.NotificationsVM;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Sends the "update" message on updateNotificationList so subscribers can reload the
            // list before it is shown.
            MessagingCenter.Send("update", "updateNotificationList");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            {
                // Clears the shared search text so the filter is not kept when the page is shown
                // again.
                GlobalVM_Manager.NotificationsVM.SearchText = string.Empty;
            }
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                if (!running)
                {
                    running = true;
                    try
                    {
                        // The cast expects a ListView whose selected item is a NotificationObject;
                        // any failure here is only logged by the catch below.
                        var notification = (NotificationObject) ((ListView) sender).SelectedItem;

                        if (!string.IsNullOrEmpty(notification.SessionTimeId))
                        {
                            notification.SessionTimeItem = await GlobalVM_Manager.NotificationsVM
                                .GetSessioInfoAsync(notification.SessionTimeId);
                        }

                        if (!string.IsNullOrEmpty(notification.ExhibitorId))
                        {
                            notification.ExhibitorLogo = await GlobalVM_Manager.NotificationsVM
                                .GetSponsorLogoAsync(notification.ExhibitorId);
                        }

                        // The detail page gets the same notification object, now holding the
                        // loaded session item and logo.
                        await Navigation.PushAsync(GetPage(notification));
                    }
                    catch (Exception d)
                    {
                        var ex = d;
                        Console.WriteLine(ex.Message);
                    }
                    finally
                    {
                        // Resets the guard even when a load or navigation throws; the outer
                        // finally clears the selection so the same row can be tapped again.
                        running = false;
                    }

                    running = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                ((ListView) sender).SelectedItem = null;
            }

        }

        public static Page GetPage(NotificationObject item)
        {
            var viewModel = new DetailViewModel(item);
            return new NotificationDetailPage(viewModel);
        }


        async void OnDelete(object sender, EventArgs e)
        {
            var mi = ((MenuItem) sender);
            // The command runs with a null parameter, so the menu item is stored on the view model
            // before the confirmation dialog.
            GlobalVM_Manager.NotificationsVM.SelectedItem = mi;

            var response = await DisplayAlert("Delete Notification", "Are you sure?", "Ok", "Cancel");
            if (response)
            {
                GlobalVM_Manager.NotificationsVM.DeleteNotificationsCommand?.Execute(null);
            }
        }

        void SearchPressed(object sender, EventArgs e)
        {
            OnSearch();
        }

        void OnSearch(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            // Non-empty text shows the searched results, and empty text restores the full
            // collection and drops focus from the search bar.
            if (textChangedEventArgs.NewTextValue != null && textChangedEventArgs.NewTextValue != "")
            {
                OnSearch();
            }
            else
            {
                if (firstRun)
                {
                    firstRun = false;
                }
                else
                {
                    Console.WriteLine("Cancel Pressed");
                    NotificationList.ItemsSource = GlobalVM_Manager.NotificationsVM.NotificationCollection;
                    ListSearchBar.Unfocus();
                }
            }
        }

        void OnSearch()
        {
            if (firstRun)
            {
                firstRun = false;
            }
            else
            {
                NotificationList.ItemsSource = GlobalVM_Manager.NotificationsVM.SearchedNotifications;
            }
        }
    }
}
