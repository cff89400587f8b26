using Xamarin.Forms;
using Xamarin.Forms.Xaml;



namespace FindAFriend
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class TabControlCustomResources : ResourceDictionary
    {
    }
}
