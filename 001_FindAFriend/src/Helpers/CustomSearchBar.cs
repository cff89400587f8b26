using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    /// <summary>
    /// The friends list's search bar; its own type lets a platform renderer style it.
    /// </summary>
    public class CustomSearchBar : SearchBar
    {
    }
}
