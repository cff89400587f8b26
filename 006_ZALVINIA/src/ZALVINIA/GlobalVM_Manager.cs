using FindAFriend.ViewModels;
using ZALVINIA.ViewModels;

namespace ZALVINIA
{
    /// <summary>
    /// The app's shared view models, one of each for the whole process. FriendsVM is the one
    /// FindAFriend keeps, so both parts see the same instance.
    /// </summary>
    public static class GlobalVM_Manager
    {
        public static ExibitorsViewModel ExibitorsVM { get; set; } = new ExibitorsViewModel();

        public static NotificationInboxViewModel NotificationsVM { get; set; } = new NotificationInboxViewModel();

        public static FriendsViewModel FriendsVM
        {
            get => FindAFriend.GlobalVM_Manager.FriendsVM;
            set => FindAFriend.GlobalVM_Manager.FriendsVM = value;
        }
    }
}
