/*
 * Keeps one app-wide FriendsViewModel reachable from static helper code.
 */
using FindAFriend.ViewModels;

namespace FindAFriend
{
    public static class GlobalVM_Manager
    {
        public static FriendsViewModel FriendsVM;
    }
}
