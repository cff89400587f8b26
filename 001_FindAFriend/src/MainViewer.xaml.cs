using Xamarin.Forms;
using Xamarin.Forms.Xaml;



namespace FindAFriend
{
    public partial class TabControlCustomResources : ResourceDictionary
    {
    }
}
