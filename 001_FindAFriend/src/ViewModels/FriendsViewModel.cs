using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using FindAFriend.Helpers;
using FindAFriend.Views.PopupDialogs;
using LoginShared;
using Meridian;
using Meridian.Models;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace FindAFriend.ViewModels
{
    /// <summary>
    /// Shared state of the Find a Friend pages. Requests go to the LocationSharingManager, whose
    /// replies come back as its events; the friends' sharing state comes from the indoor-maps
    /// sharing API and the user's profile is kept on the events backend.
    /// </summary>
    public partial class FriendsViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Email of the first user whose profile loaded; another user needs a restart on iOS.
        /// </summary>
        public static string FIRST_USER_LOADED;

        readonly INavigation navigation;
        bool sendingInvite;
        public IBluetoothConnection bluetoothConnection;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler PopToRoot;
        public event Action ShowUserProfile;
        public event Action Toggle;

        public FriendsViewModel(INavigation navigation)
        {
            this.navigation = navigation;
            SharingManager = LocationSharingManager.Instance;
            bluetoothConnection = DependencyService.Get<IBluetoothConnection>();
            LoadItemsCommand = new Command(async () => await LoadSharingUserAndFriends());
            InviteFriendCommand = new Command(InviteFriend);
            UploadImageCommand = new Command(() => UploadImage(null, null));
            CreateProfileCommand = new Command(() => SaveUser(null, null));
        }

        public LocationSharingManager SharingManager { get; set; }
        public ICommand LoadItemsCommand { get; }
        public ICommand InviteFriendCommand { get; }
        public ICommand UploadImageCommand { get; }
        public ICommand CreateProfileCommand { get; }

        bool isBusy, toggling, isUpdatingLocation, isBusySharing, connectionLost;
        public bool IsBusy { get => isBusy; set => Set(ref isBusy, value); }
        public bool Toggling { get => toggling; set => Set(ref toggling, value); }
        public bool IsBusySharing { get => isBusySharing; set => Set(ref isBusySharing, value); }
        public bool ConnectionLost { get => connectionLost; set => Set(ref connectionLost, value); }
        public bool ManualToggleMessage { get; set; }
        public SwitchLocationUpdateInfo LastLocationUpdateInfo { get; set; }

        public bool IsUpdatingLocation
        {
            get => isUpdatingLocation;
            set { Set(ref isUpdatingLocation, value); OnPropertyChanged(nameof(ListviewOpacity)); }
        }

        /// <summary>
        /// The list is dimmed while we are not sharing: friends' details then can't be seen.
        /// </summary>
        public double ListviewOpacity => IsUpdatingLocation ? 1 : 0.5;

        LocationSharingUser currentUser;
        public LocationSharingUser CurrentUser { get => currentUser; set => Set(ref currentUser, value); }

        ObservableCollection<LocationSharingFriend> friends = new ObservableCollection<LocationSharingFriend>();
        public ObservableCollection<LocationSharingFriend> Friends
        {
            get => friends;
            set { Set(ref friends, value); OnPropertyChanged(nameof(FriendsCount)); }
        }

        public int FriendsCount => Friends?.Count ?? 0;

        string searchText, newFullName, currentInvite;
        public string SearchText { get => searchText; set { Set(ref searchText, value); OnPropertyChanged(nameof(SearchedFriends)); } }
        public string NewFullName { get => newFullName; set => Set(ref newFullName, value); }
        public string CurrentInvite { get => currentInvite; set => Set(ref currentInvite, value); }

        /// <summary>
        /// Friends whose name contains the search text, ignoring case.
        /// </summary>
        public ObservableCollection<LocationSharingFriend> SearchedFriends =>
            new ObservableCollection<LocationSharingFriend>(Friends.Where(f => string.IsNullOrEmpty(SearchText) || (f.FullName ?? "").IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0));

        List<ShareInvite> sharingInvites;
        public List<ShareInvite> SharingInvites { get => sharingInvites; set => Set(ref sharingInvites, value); }

        /// <summary>
        /// Asks the platform for our position; the answer is kept as the last location heard.
        /// </summary>
        public void RequestLocation()
        {
            MessagingCenter.Unsubscribe<GotLocationMessage>(this, "GotLocationMessage");
            MessagingCenter.Subscribe<GotLocationMessage>(this, "GotLocationMessage", message =>
            {
                MessagingCenter.Unsubscribe<GotLocationMessage>(this, "GotLocationMessage");
                Globals.LastLocationHeard = message;
                if (CurrentUser != null)
                    CurrentUser.FriendlyLocation = MapName(message.MapRef) ?? CurrentUser.FriendlyLocation;
            });
            MessagingCenter.Send(new GetLocationTaskMessage(), "GetLocationTaskMessage");
        }

        /// <summary>
        /// Listens to the manager's replies while a page shows; friendUpdates adds the friends
        /// list pushed by the platform. Asks for the current sharing state.
        /// </summary>
        public void Register(bool friendUpdates = true)
        {
            UnRegister();
            SharingManager.SwitchLocationUpdate += OnSwitchLocationUpdate;
            SharingManager.UserCreated += OnUserCreated;
            SharingManager.UserUpdated += OnUserUpdated;
            SharingManager.UserImageUpdated += OnUserUpdated;
            SharingManager.UserDeleted += OnUserDeleted;
            SharingManager.InvitesLoaded += OnInvitesLoaded;
            SharingManager.InvitesRevoked += OnInvitesRevoked;
            SharingManager.InviteAccepted += OnInviteAccepted;
            SharingManager.FriendRemoved += OnFriendRemoved;
            SharingManager.Failed += OnFailed;
            if (friendUpdates)
                SharingManager.FriendsLoaded += OnFriendsLoaded;
            SharingManager.GetSharingStatus();
        }

        public void UnRegister()
        {
            SharingManager.SwitchLocationUpdate -= OnSwitchLocationUpdate;
            SharingManager.UserCreated -= OnUserCreated;
            SharingManager.UserUpdated -= OnUserUpdated;
            SharingManager.UserImageUpdated -= OnUserUpdated;
            SharingManager.UserDeleted -= OnUserDeleted;
            SharingManager.InvitesLoaded -= OnInvitesLoaded;
            SharingManager.InvitesRevoked -= OnInvitesRevoked;
            SharingManager.InviteAccepted -= OnInviteAccepted;
            SharingManager.FriendRemoved -= OnFriendRemoved;
            SharingManager.Failed -= OnFailed;
            SharingManager.FriendsLoaded -= OnFriendsLoaded;
        }

        /// <summary>
        /// Loads our profile from the events backend (once), then the friends from the sharing API.
        /// </summary>
        public async Task LoadSharingUserAndFriends()
        {
            IsBusy = true;
            ConnectionLost = Connectivity.NetworkAccess != NetworkAccess.Internet;
            try
            {
                if (!ConnectionLost)
                {
                    if (CurrentUser == null)
                        await LoadUser();
                    await Globals.GetLevels();
                    if (CurrentUser != null)
                        await LoadFriends();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task LoadFriends()
        {
            var apiFriends = await LocationSharingManager.GetFriendsListFromApi() ?? new List<SharingFriend>();
            Friends = new ObservableCollection<LocationSharingFriend>(apiFriends.Select(ToFriend));
        }

        /// <summary>
        /// The platform's rules for a friend record: sharing only when the record says so, was
        /// modified recently enough and names a map or an app; last seen only while sharing.
        /// </summary>
        static LocationSharingFriend ToFriend(SharingFriend sf)
        {
            var valid = sf.sharing && SharingFriend.ValidFriendModifiedDate(sf);
            var placed = !string.IsNullOrEmpty(sf.map_id) || !string.IsNullOrEmpty(sf.app_id);
            var friend = new LocationSharingFriend
            {
                FullName = sf.full_name, Key = sf.id, PhotoUrl = sf.image_url,
                Modified = sf.modified, Timestamp = sf.timestamp,
                LastSeen = valid ? SharingFriend.GetLastSeen(sf.modified.ToLocalTime()) : "",
                Sharing = valid && placed
            };
            if (placed)
            {
                friend.Location = new LocationSharingLocation { AppId = sf.app_id, MapId = sf.map_id, X = (int)(sf.x ?? 0), Y = (int)(sf.y ?? 0) };
                friend.FriendlyLocation = MapName(sf.map_id) ?? friend.FriendlyLocation;
            }
            return friend;
        }

        static string MapName(string mapId)
        {
            var map = Config.MeridianMapsList?.FirstOrDefault(m => m.Id == mapId);
            return map == null ? null : map.GroupName + " " + map.Name;
        }

        /// <summary>
        /// Offers to start sharing; a yes goes to the page (Toggle), which checks Bluetooth first.
        /// </summary>
        public async void PromptSharing()
        {
            var inputView = new ConfirmSharingView();
            var popup = new InputAlertDialogBase<bool>(inputView);
            inputView.ConfirmButtonEventHandler += (s, e) => popup.PageClosedTaskCompletionSource.TrySetResult(true);
            inputView.CancelButtonEventHandler += (s, e) => popup.PageClosedTaskCompletionSource.TrySetResult(false);
            await navigation.PushPopupAsync(popup);
            var confirm = await popup.PageClosedTask;
            await navigation.PopPopupAsync();
            if (confirm)
                Toggle?.Invoke();
        }

        /// <summary>
        /// Switches our location updates on or off; the platform answers with the new state.
        /// Without a profile the profile page is shown instead.
        /// </summary>
        public void ToggleSharing(object sender, EventArgs e)
        {
            if (CurrentUser == null)
            {
                ShowUserProfile?.Invoke();
                return;
            }
            Toggling = true;
            IsBusySharing = true;
            ManualToggleMessage = !IsUpdatingLocation;
            SharingManager.UpdateLocation();
        }

        void OnSwitchLocationUpdate(object sender, ItemsLoadedEventArgs args)
        {
            LastLocationUpdateInfo = args.CurrentObject as SwitchLocationUpdateInfo;
            IsUpdatingLocation = LastLocationUpdateInfo?.IsUpdating ?? false;
            Toggling = false;
            IsBusySharing = false;
        }

        void InviteFriend()
        {
            // The FAB's command and its tap both fire: one invite at a time.
            if (sendingInvite)
                return;
            if (CurrentUser == null)
            {
                ShowUserProfile?.Invoke();
                return;
            }
            sendingInvite = true;
            SharingManager.SendInvite(new SendSharingInvite { InviteSubject = Config.InvitesTitle, InviteMessage = Config.InvitesMessage }, true);
        }

        /// <summary>
        /// Keeps the invites; one asked for by an invite is sent with its link.
        /// </summary>
        void OnInvitesLoaded(object sender, ItemsLoadedEventArgs args)
        {
            SharingInvites = args.CurrentObject as List<ShareInvite>;
            var invite = SharingInvites?.FirstOrDefault(x => x.ShareUrl != null);
            if (sendingInvite && invite != null)
            {
                sendingInvite = false;
                MessagingCenter.Send(new SendSharingInvite { ShareInvite = invite, InviteSubject = Config.InvitesTitle, InviteMessage = Config.InvitesMessage + "\n\n" + invite.ShareUrl + "\n\n" }, MeridianMessages.SendInvite);
            }
        }

        public void RemoveFriend(LocationSharingFriend lsf)
        {
            SharingManager.RemoveFriend(lsf);
            Friends.Remove(lsf);
            OnPropertyChanged(nameof(FriendsCount));
        }

        public void RemoveAllFriends()
        {
            foreach (var friend in Friends.ToList())
                RemoveFriend(friend);
        }

        async void OnFriendRemoved(object sender, LocationSharingFriend e) => await LoadFriends();

        void OnFriendsLoaded(object sender, ItemsLoadedEventArgs args)
        {
            if (args.CurrentObject is List<LocationSharingFriend> list)
                Friends = new ObservableCollection<LocationSharingFriend>(list);
        }

        /// <summary>
        /// Lets the user pick a photo; the platform uploads it under our key.
        /// </summary>
        public void UploadImage(object sender, EventArgs e)
        {
            // The images' commands and taps both fire: one upload at a time.
            if (CurrentUser == null || IsBusy)
                return;
            IsBusy = true;
            Globals.UploadCancelled = false;
            if (SharingManager.LocationSharingAccount != null)
                SharingManager.LocationSharingAccount.FileUserName = CurrentUser.Key;
            SharingManager.UploadPhoto(true, true);
        }

        public void UploadCancelled()
        {
            Globals.UploadCancelled = false;
            IsBusy = false;
        }

        /// <summary>
        /// Creates the sharing user named NewFullName; the created user is then kept as our profile.
        /// </summary>
        public void SaveUser(object sender, EventArgs e)
        {
            if (IsBusy || string.IsNullOrWhiteSpace(NewFullName))
                return;
            IsBusy = true;
            SharingManager.CreateUser(new LocationSharingUser { FullName = NewFullName.Trim() });
        }

        public void UpdateUser()
        {
            if (CurrentUser != null)
                SharingManager.UpdateUser(CurrentUser);
        }

        async void OnUserCreated(object sender, UserLoadedEventArgs args) => await SaveProfile(args.CurrentUser);

        async void OnUserUpdated(object sender, LocationSharingUser user) => await SaveProfile(user);

        public void AcceptInvite()
        {
            if (!string.IsNullOrEmpty(CurrentInvite))
                SharingManager.AcceptInvite(CurrentInvite.Trim());
        }

        async void OnInviteAccepted(object sender, string friendName) => await LoadFriends();

        public void RevokeAllInvites()
        {
            SharingManager.RevokeInvites();
        }

        void OnInvitesRevoked(object sender, string e)
        {
            SharingManager.ShareInvite = null;
            SharingManager.ShareInvites = null;
            SharingInvites = null;
        }

        /// <summary>
        /// Deletes our profile on the events backend, then our sharing user on the platform.
        /// </summary>
        public async Task DeleteCurrentUserProfileAsync()
        {
            if (CurrentUser == null)
                return;
            IsBusy = true;
            try
            {
                if (await DeleteProfile())
                {
                    SharingManager.DeleteUser();
                    CurrentUser = null;
                    Friends = new ObservableCollection<LocationSharingFriend>();
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        void OnUserDeleted(object sender, string e)
        {
            ClearData();
            PopToRoot?.Invoke(this, EventArgs.Empty);
        }

        void OnFailed(object sender, FailureEventHandlerArgs args)
        {
            Console.WriteLine("Location sharing failed: " + args.CurrentFailure + " " + args.Message);
            IsBusy = false;
            Toggling = false;
            IsBusySharing = false;
            sendingInvite = false;
        }

        /// <summary>
        /// Forgets the signed-out user's sharing state.
        /// </summary>
        public void ClearData()
        {
            UnRegister();
            SharingManager.Clear();
            CurrentUser = null;
            Friends = new ObservableCollection<LocationSharingFriend>();
            SharingInvites = null;
            LastLocationUpdateInfo = null;
            IsUpdatingLocation = false;
            NewFullName = null;
            CurrentInvite = null;
            SearchText = null;
        }

        void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
