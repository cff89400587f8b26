using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FindAFriend.Helpers;
using FindAFriend.Models;
using FindAFriend.Views.PopupDialogs;
using FormsToolkit;
using Meridian;
using Meridian.Interfaces;
using Meridian.Models;
using FindAFriend.ViewModels;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamSvg.XamForms;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using System.Collections.ObjectModel;
using LoginShared;

#pragma warning disable CS4014

namespace FindAFriend.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationSharingFriendsTabPage : ContentPage
    {
        private bool firstRun = true;
        private bool running = false;
        private bool PromptedOnce = false;
        private bool ReloadMap = false;
        private bool firstToggleOn = false;

        Meridian.MeridianMapView meridianMapView;

        static bool firsttry;
        public LocationSharingFriendsTabPage()
        {
            InitializeComponent();
            // Assigned after InitializeComponent so the list view exists; this replaces any item
            // template the XAML sets.
            FriendsBasicListView.ItemTemplate = CreateFriendTemplate();

            Connectivity.ConnectivityChanged += ConnectivityChanged;

            // Rebuilds the map only when ReloadMap has been set by ReloadMapTheSwitch. The flag is
            // cleared after the rebuild, so repeated messages do not rebuild again until it is set
            // once more.
            MessagingCenter.Subscribe<ReloadMapView>(this, "ReloadMapView", async (message) =>
            {

                if (ReloadMap)
                {
                    if (meridianMapView != null)
                    {
                        RemoveMeridianMapView();
                    }

                    GlobalVM_Manager.FriendsVM.RequestLocation();
                    GlobalVM_Manager.FriendsVM.IsBusy = true;

                    // Blocks the calling thread for 1.3 seconds after the location request, before
                    // a new map view is created in place of the old one.
                    Thread.Sleep(1300);

                    AddMeridianMapView();
                    ReloadMap = false;
                    GlobalVM_Manager.FriendsVM.IsBusy = false;

                    // Runs on a background task so the five-second wait inside CheckOnlineStatus
                    // does not hold up the message handler. Setting firsttry allows one retry.
                    _ = Task.Run(async () =>
                    {
                        firsttry = true;
                        await LocationSharingFriendsTabPage.CheckOnlineStatus();
                    });
                }
            });

            FriendsListTab.Icon = new SvgImageSource { Svg = "res:images.list", Height = 30, ColorMapping = "000000=E3E4E5" }.CreateFileImageSource();
            FriendsListTab.IconSelected = new SvgImageSource { Svg = "res:images.list", Height = 30, ColorMapping = "000000=FFFFFF" }.CreateFileImageSource();
            FriendsMapTab.Icon = new SvgImageSource { Svg = "res:images.map", Height = 30, ColorMapping = "000000=E3E4E5" }.CreateFileImageSource();
            FriendsMapTab.IconSelected = new SvgImageSource { Svg = "res:images.map", Height = 30, ColorMapping = "000000=FFFFFF" }.CreateFileImageSource();

            LoadingLabel.Text = Resx.AppResources.PleaseWait;

            Title = Resx.AppResources.LocatePeople;

            // The view model is shared through GlobalVM_Manager. It is only created when none
            // exists yet, so later page instances bind to the same friends state.
            if (GlobalVM_Manager.FriendsVM == null)
            {
                GlobalVM_Manager.FriendsVM = new FriendsViewModel(Navigation);
                GlobalVM_Manager.FriendsVM.PopToRoot += (sender, args) => { Globals.PopToRoot(); };
            }

            BindingContext = GlobalVM_Manager.FriendsVM;
            GlobalVM_Manager.FriendsVM.RequestLocation();

            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (s, e) => { ShowProfilePage(); };
            currentUser.GestureRecognizers.Add(tapGesture);
        }

        private void ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            // With internet access, the shown sharing state follows the last server update.
            // Without it, IsUpdatingLocation is forced to false and Toggling is set, whatever the
            // last update said.
            if (e.NetworkAccess == NetworkAccess.Internet)
            {
                GlobalVM_Manager.FriendsVM.Toggling = false;
                if (GlobalVM_Manager.FriendsVM.LastLocationUpdateInfo != null)
                    GlobalVM_Manager.FriendsVM.IsUpdatingLocation = GlobalVM_Manager.FriendsVM.LastLocationUpdateInfo.IsUpdating;
            }
            else
            {
                GlobalVM_Manager.FriendsVM.Toggling = true;
                if (GlobalVM_Manager.FriendsVM.LastLocationUpdateInfo != null)
                    GlobalVM_Manager.FriendsVM.IsUpdatingLocation = GlobalVM_Manager.FriendsVM.LastLocationUpdateInfo.IsUpdating && false;
            }
        }

        /// <summary>
        /// Waits five seconds, then fetches the current user's own sharing profile and broadcasts
        /// it as "SharingProfileInfo". It returns quietly when no user is loaded and logs any
        /// failure instead of throwing, because callers do not await it.
        /// </summary>
        private static async Task CheckOnlineStatus()
        {
            try
            {
                //gives time for our personal sharing to be updated before checking if we appear online
                await Task.Delay(5000);
                if (GlobalVM_Manager.FriendsVM.CurrentUser == null) return;

                var dataSet = await MeridianGlobals.DataManager.RefreshMeridianSharingDataAsync<LocationSharingProfile>(GlobalVM_Manager.FriendsVM.CurrentUser.Key, GlobalVM_Manager.FriendsVM.CurrentUser.Key, GlobalVM_Manager.FriendsVM.CurrentUser.Password);
                if (dataSet != null)
                {
                    if(dataSet!=null)
                    {
                        if(firsttry)
                            dataSet.debug = "first";
                        else
                            dataSet.debug = "";
                    }
                    MessagingCenter.Send(dataSet, "SharingProfileInfo");

                    if (!dataSet.sharing && firsttry)
                    {
                        LocationSharingFriendsTabPage.CheckOnlineStatus();
                        firsttry = false;
                    }
                }
            }
            catch(Exception e)
            {
                Console.WriteLine("CheckOnlineStatus findAFriend failed error: " + e?.ToString());
            }
        }

        private void RemoveMeridianMapView()
        {
            try
            {
                if (meridianMapView != null)
                {
                    gridMap.Children.Remove(meridianMapView);
                    meridianMapView = null;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void AddMeridianMapView()
        {
            meridianMapView = new Meridian.MeridianMapView();
            meridianMapView.ShowPlacemarks = true;
            meridianMapView.ShowFriends = true;
            meridianMapView.UseNativeMapPicker = false;
            meridianMapView.HeightRequest = Height;
            meridianMapView.WidthRequest = Width;
            meridianMapView.IsVisible = true;
            meridianMapView.BackgroundColor = Color.Gainsboro;
            meridianMapView.MapChanged += MeridianMapView_MapChanged;
            gridMap.Children.Add(meridianMapView, 0, 0);
        }

        private void MeridianMapView_MapChanged(object sender, SingleMap singleMap)
        {
            Console.WriteLine(singleMap.Id);
            mapLabel.Text = singleMap.GroupName + " " + singleMap.Name;
        }

        private void AddMockData()
        {
            var someLocation = new LocationSharingLocation { AppId = MeridianGlobals.Project, MapId = MeridianGlobals.Map, X = 1000, Y = 1000 };
            GlobalVM_Manager.FriendsVM.Friends.Add(new LocationSharingFriend { FullName = "John Bean", Sharing = false, PhotoUrl = "user_profile_0.jpg", Key = "12345", Location = someLocation});
            GlobalVM_Manager.FriendsVM.Friends.Add(new LocationSharingFriend { FullName = "Jane Doe", Sharing = true, PhotoUrl = "", Location = someLocation});
            GlobalVM_Manager.FriendsVM.Friends.Add(new LocationSharingFriend { FullName = "Tom Jones", Sharing = false, PhotoUrl = "https://www.gravatar.com/avatar/00000000000000000000000000000000.jpg", Location = someLocation});
            GlobalVM_Manager.FriendsVM.Friends.Add(new LocationSharingFriend { FullName = "Mary Jane", Sharing = true, PhotoUrl = "user_profile_1.jpg", Location = someLocation});
            GlobalVM_Manager.FriendsVM.Friends.Add(new LocationSharingFriend { FullName = "Adam Scott", Sharing = true, PhotoUrl = "user_profile_0.jpg", Location = someLocation});
            GlobalVM_Manager.FriendsVM.Friends.Add(new LocationSharingFriend { FullName = "Amy Adams", Sharing = false, PhotoUrl = "", Location = someLocation});
        }

        /// <summary>
        /// Replaces the friends collection on the shared view model, which every page bound to it
        /// will also see.
        /// </summary>
        public LocationSharingFriendsTabPage(ObservableCollection<LocationSharingFriend> shareFriends) : this()
        {
            GlobalVM_Manager.FriendsVM.Friends = shareFriends;
        }

        /// <summary>
        /// Ignored when offline. When our own sharing is off, the offline prompt is shown, which
        /// offers to start sharing. When a sharing friend is in another building than us, only
        /// removal is offered. In any other case with a known map, the full options sheet is shown.
        /// </summary>
        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                return;

            try
            {
                LocationSharingFriend lsf = e.Item as LocationSharingFriend;
                // Refreshes the friend's map and coordinates from the API before the building
                // comparison, so the decision uses current data.
                lsf = await GetCurrentLocation(lsf);

                if (!GlobalVM_Manager.FriendsVM.IsUpdatingLocation)
                {
                    await RemovePerson(lsf, false);
                }
                else if (lsf.Location != null && lsf.Location.MapId != null && GlobalVM_Manager.FriendsVM.IsUpdatingLocation && lsf.Sharing)
                {
                    var myLocation = Globals.Levels?.Where(x => x.MeridianId == Globals.CurrentProject.MapId).FirstOrDefault();
                    string myBuilding = myLocation?.BuildingName;

                    var friendBuilding = Globals.Levels?.Where(x => x.MeridianId == lsf.MapRef).FirstOrDefault()?.BuildingName;

                    // Buildings are compared only when both can be resolved from Globals.Levels.
                    // If either is unknown, the options sheet is shown.
                    if (myBuilding != null && friendBuilding != null && myBuilding != friendBuilding)
                        await RemovePerson(lsf);
                    else
                        await ShowPersonOptions(lsf);
                }
                else
                {
                    await RemovePerson(lsf);
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Updates the friend's Location in place with the API's map and coordinates. X and Y are
        /// only overwritten when the API sends them. A friend with no Location, or an API failure,
        /// returns the friend unchanged.
        /// </summary>
        private async Task<LocationSharingFriend> GetCurrentLocation(LocationSharingFriend lsf)
        {
            try
            {
                List<SharingFriend> listFriends = await LocationSharingManager.GetFriendsListFromApi();

                if (listFriends != null)
                {
                    foreach (SharingFriend apiFriend in listFriends)
                    {
                        if (apiFriend.id == lsf.Key && lsf.Location != null)
                        {
                            lsf.Location.MapId = apiFriend.map_id;
                            if (apiFriend.x != null)
                                lsf.Location.X = (int)apiFriend.x;
                            if (apiFriend.y != null)
                                lsf.Location.Y = (int)apiFriend.y;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            return lsf;
        }

        /// <summary>
        /// The running flag makes this and RemovePerson mutually exclusive. A second tap while a
        /// popup is open returns at once.
        /// </summary>
        private async Task ShowPersonOptions(LocationSharingFriend lsf)
        {
            if (!running)
                running = true;
            else
                return;

            try
            {
                string action = "";
                CustomisedPersonActionSheetView inputView = new CustomisedPersonActionSheetView(lsf);

                var popup = new InputAlertDialogBase<bool>(inputView);

                inputView.ViewOnMapEventHandler += (s, obj) =>
                {
                    // The completion source is nulled after the first result, so a second button
                    // press on the same sheet cannot call SetResult twice and throw.
                    if (popup.PageClosedTaskCompletionSource != null)
                    {
                        // Which choice was made is carried in action. Only a true result acts on
                        // it; cancel gives false and does nothing.
                        action = Resx.AppResources.Location;
                        popup.PageClosedTaskCompletionSource.SetResult(true);
                        popup.PageClosedTaskCompletionSource = null;
                    }
                };

                inputView.GetDirectionsEventHandler += (s, obj) =>
                {
                    if (popup.PageClosedTaskCompletionSource != null)
                    {
                        action = Resx.AppResources.Direction;
                        popup.PageClosedTaskCompletionSource.SetResult(true);
                        popup.PageClosedTaskCompletionSource = null;
                    }
                };

                inputView.RemovePersonEventHandler += (s, obj) =>
                {
                    if (popup.PageClosedTaskCompletionSource != null)
                    {
                        action = Resx.AppResources.RemoveFriend;
                        popup.PageClosedTaskCompletionSource.SetResult(true);
                        popup.PageClosedTaskCompletionSource = null;
                    }
                };

                inputView.CancelButtonEventHandler += (s, obj) =>
                {
                    if (popup.PageClosedTaskCompletionSource != null)
                    {
                        popup.PageClosedTaskCompletionSource.SetResult(false);
                        popup.PageClosedTaskCompletionSource = null;
                    }
                };

                await Navigation.PushPopupAsync(popup);

                // We await the result
                bool confirm = await popup.PageClosedTask;

                // We dismiss our popup
                await Navigation.PopPopupAsync();

                if (confirm)
                {
                    if (action == Resx.AppResources.Location)
                    {
                        MeridianGlobals.ZoomToLocation = lsf;
                        // Switching to the map tab first, then sending the placemark message 1.2
                        // seconds later on a background task, gives the map tab time to appear
                        // before the message arrives.
                        TabControl.SelectedIndex = 1;

                        _ = Task.Run(async () =>
                        {
                            Thread.Sleep(1200);
                            MessagingCenter.Send<ILocation>(lsf, MeridianMessages.SelectPlacemarkOnMap);
                        });
                    }
                    if (action == Resx.AppResources.Direction)
                    {
                        MeridianGlobals.GetMapPlacemark = lsf;
                        TabControl.SelectedIndex = 1;

                        _ = Task.Run(async () =>
                        {
                            Thread.Sleep(1200);
                            MessagingCenter.Send<ILocation>(lsf, MeridianMessages.GetDirectionsToPlacemarkOnMap);
                        });
                    }
                    if (action == Resx.AppResources.RemoveFriend)
                    {
                        // Released before the nested call, because RemovePerson checks the same
                        // flag and would otherwise return at once without showing its dialog.
                        running = false;
                        await RemovePerson(lsf);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            finally
            {
                running = false;
            }
        }

        private async Task RemovePerson(LocationSharingFriend lsf, bool online = true)
        {
            if (!running)
                running = true;
            else
                return;

            try
            {
                ConfirmRemovePersonView inputView;
                // Online gives a remove confirmation. Offline, meaning our own sharing is off,
                // gives a prompt whose confirm button turns sharing on instead.
                if (online)
                {
                    inputView = new ConfirmRemovePersonView("Confirm Remove Person", "Removing this friend will delete them from your people list and you will be unable to view their location.\n\nAre you sure you want to remove this person?", "Remove", lsf);
                }
                else
                {
                    inputView = new ConfirmRemovePersonView("Confirm Remove Person", "You are unable to see your listed peoples details while offline.\n\nGo online to view their status and location.", "Start sharing", lsf);
                }

                var popup = new InputAlertDialogBase<bool>(inputView);

                inputView.ConfirmButtonEventHandler += (s, obj) =>
                {
                    // Unlike the options sheet, the completion source is not cleared here, so only
                    // the first button press may complete it.
                    if (popup.PageClosedTaskCompletionSource != null)
                    {
                        popup.PageClosedTaskCompletionSource.TrySetResult(true);
                    }
                };

                inputView.CancelButtonEventHandler += (s, obj) =>
                {
                    if (popup.PageClosedTaskCompletionSource != null)
                    {
                        popup.PageClosedTaskCompletionSource.TrySetResult(false);
                    }
                };

                await Navigation.PushPopupAsync(popup);

                // We await the result
                bool confirm = await popup.PageClosedTask;

                // We dismiss our popup
                await Navigation.PopPopupAsync();

                if (confirm)
                {
                    if (online)
                        GlobalVM_Manager.FriendsVM.RemoveFriend(lsf);
                    else
                    {
                        GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                running = false;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Undoes everything OnAppearing attaches, so returning to the page does not stack
            // duplicate handlers. The ReloadMapView subscription from the constructor is also
            // removed here and is not renewed on OnAppearing.
            GlobalVM_Manager.FriendsVM.UnRegister();
            GlobalVM_Manager.FriendsVM.ShowUserProfile -= ShowProfilePage;
            GlobalVM_Manager.FriendsVM.Toggle -= Toggle;
            SharingSwitch.Toggled -= Switch_OnToggled;
            MessagingCenter.Unsubscribe<ReloadMapView>(this, "ReloadMapView");
            MessagingCenter.Unsubscribe<LocationSharingProfile>(this, "SharingProfileInfo");
        }

        protected override async void OnAppearing()
        {
            // On iOS, a different signed-in user from the one first loaded cannot use sharing
            // until the app restarts, so the page pops back to root instead of loading.
            if(!string.IsNullOrEmpty(FriendsViewModel.FIRST_USER_LOADED))
            {
                if (Device.RuntimePlatform == "iOS" && LoginManager.AppUser!=null)
                {
                    string currentUser = LoginManager.AppUser.Email;
                    if (FriendsViewModel.FIRST_USER_LOADED.ToLower() != currentUser.ToLower())
                    {
                        await UserDialogs.Instance.AlertAsync("Please restart the application in order to use location sharing for this account.", "Warning", "OK");
                        Globals.PopToRoot();
                        return;
                    }
                }
            }
            
            GlobalVM_Manager.FriendsVM.bluetoothConnection.CheckBluetoothConnection();
            // If the last update says we are sharing but Bluetooth is not connected, sharing is
            // toggled off before the page registers.
            if (!GlobalVM_Manager.FriendsVM.bluetoothConnection.IsConnected && GlobalVM_Manager.FriendsVM.LastLocationUpdateInfo != null && GlobalVM_Manager.FriendsVM.LastLocationUpdateInfo.IsUpdating)
            {
                GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
            }
            GlobalVM_Manager.FriendsVM.Register();
            GlobalVM_Manager.FriendsVM.ShowUserProfile += ShowProfilePage;
            GlobalVM_Manager.FriendsVM.Toggle += Toggle;

            // Records that sharing was already on, so the first Toggled event, which is raised as
            // the switch binds to the loaded state, is not taken as a user action.
            if(GlobalVM_Manager.FriendsVM.IsUpdatingLocation)
                firstToggleOn = true;
            
            await GlobalVM_Manager.FriendsVM.LoadSharingUserAndFriends();
            // Attached only after LoadSharingUserAndFriends, so the switch moving to the loaded
            // value does not toggle sharing.
            SharingSwitch.Toggled += Switch_OnToggled;
            LocationSharingFriendsTabPage.CheckOnlineStatus();

            if (meridianMapView == null)
            {
                AddMeridianMapView();
            }

            // The sharing prompt is shown at most once per page instance, and only when a user is
            // loaded and not sharing.
            if (GlobalVM_Manager.FriendsVM.CurrentUser != null && !GlobalVM_Manager.FriendsVM.IsUpdatingLocation && !PromptedOnce)
            {
                GlobalVM_Manager.FriendsVM.PromptSharing();
                PromptedOnce = true;
            }
        }

        private void ShowProfilePage()
        {
            Navigation.PushAsync(new LocationSharingProfilePage());
        }

        /// <summary>
        /// Sharing can only be toggled with Bluetooth connected. Otherwise an alert is shown and
        /// the state is left alone.
        /// </summary>
        private void Toggle()
        {
            GlobalVM_Manager.FriendsVM.bluetoothConnection.CheckBluetoothConnection();
            if (!GlobalVM_Manager.FriendsVM.bluetoothConnection.IsConnected)
            {
                UserDialogs.Instance.Alert(Resx.AppResources.BluetoothOfflineMessage, Resx.AppResources.BluetoothOffline, Resx.AppResources.Ok);
            }
            else
                Switch_OnToggled(null, null);
        }

        private void Switch_OnToggled(object sender, ToggledEventArgs e)
        {
            // A null sender means the call came from Toggle, not from the switch, so it toggles
            // without any gating.
            if (sender == null)
            {
                GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
            }
            else
            {
                //Sometime we have a delay when connecting to Meridain Sharing ToggleSharing causing
                //IsUpdatingLocation to be false .. without the gating condition: firstToggleOn
                //the switch goes from selected to unselected ... this prompts a prompt when we hit the firstToggleOn
                if (firstToggleOn)
                {
                    firstToggleOn = false;
                    Switch x = sender as Switch;
                    if (x.IsToggled)
                        return;
                }
                // Toggles only when the uploading service and the shown state disagree. A switch
                // event that already matches the service state is then a no-op, which prevents a
                // toggle loop.
                if ((GlobalVM_Manager.FriendsVM.SharingManager.IsUploadingServiceRunning != GlobalVM_Manager.FriendsVM.IsUpdatingLocation))
                {
                    GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
                }
            }
        }

        private void ReloadMapTheSwitch()
        {
            ReloadMap = true;
        }

        private void SearchPressed(object sender, EventArgs e)
        {
            OnSearch();
        }

        private void OnSearch(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            if (textChangedEventArgs.NewTextValue == null)
            {
                ListSearchBar.Unfocus();
            }
            else
            {
                OnSearch();
            }
        }

        /// <summary>
        /// The first call after construction is skipped. After that, the list shows the view
        /// model's search results.
        /// </summary>
        private void OnSearch()
        {
            if (firstRun)
            {
                firstRun = false;
                return;
            }
            FriendsBasicListView.ItemsSource = GlobalVM_Manager.FriendsVM.SearchedFriends;
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            MessagingCenter.Send(new ShowMapSelector(), "ShowMapSelector");
        }

        private void ButtonStartSharing_OnClicked(object sender, EventArgs e)
        {
            StartSharing();
        }

        /// <summary>
        /// Not awaited by the click handler. The offline check comes first because toggling needs
        /// the server.
        /// </summary>
        static async Task StartSharing()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await UserDialogs.Instance.AlertAsync(Resx.AppResources.OfflineMessage, Resx.AppResources.Offline, Resx.AppResources.Ok);
                return;
            }

            GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
            if (GlobalVM_Manager.FriendsVM.ManualToggleMessage)
                UserDialogs.Instance.Toast("You are currently online and your friends can see your location on the map");
        }

        private void ButtonStopSharing_OnClicked(object sender, EventArgs e)
        {
            StopSharing();
        }

        static async Task StopSharing()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await UserDialogs.Instance.AlertAsync(Resx.AppResources.OfflineMessage, Resx.AppResources.Offline, Resx.AppResources.Ok);
                return;
            }

            GlobalVM_Manager.FriendsVM.ToggleSharing(null, null);
            UserDialogs.Instance.Toast("You are not sharing your location and are not currently visible on the map");
        }
    }
}
