/*
 * Code-behind for a session list page that forwards search-text changes and session taps to a
 * MeetingRoomViewModel held as BindingContext. A tap stores the chosen UserSession on the view
 * model, then awaits its selection command.
 */
using System;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using ZALVINIA.Views.Navigation.Templates;
using Xamarin.Forms;

namespace ZALVINIA.Views.Navigation {
    public partial class UserSessionListPage : ContentPage {
        public UserSessionListPage() {
            InitializeComponent();
        }

        public void OnSearch(object sender, TextChangedEventArgs e) {
            (BindingContext as MeetingRoomViewModel)?.OnSearch.Execute(e);
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e) {
            // Outside iOS the selection is cleared at once; on iOS it is cleared only when the tap
            // is rejected below.
            if(!Device.RuntimePlatform.Equals(Device.iOS)) {
                (sender as ListView).SelectedItem = null;
            }

            if(BindingContext is MeetingRoomViewModel bindingContext) {
                if(!bindingContext.PageEnabled) {
                    return;
                }

                if(!(e.Item is UserSession userSession)) {
                    (sender as ListView).SelectedItem = null;
                    return;
                }

                // The command takes no argument, so the session must be stored first.
                bindingContext.UserSession = userSession;
                await bindingContext.OnSelectedSessionCommand();
            } else {
                (sender as ListView).SelectedItem = null;
            }
        }

        protected override void OnAppearing() {
            // BindingContext must be a MeetingRoomViewModel here, otherwise the next line throws.
            var bindingContext = (BindingContext as MeetingRoomViewModel);
            bindingContext.ForSeparateView = true;

            base.OnAppearing();
        }

    }
}
