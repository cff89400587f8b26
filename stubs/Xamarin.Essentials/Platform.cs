// Stand-in for Xamarin.Essentials' Android start-up call (Platform.Init(Activity, Bundle)): the
// activity and bundle are typed object so that this stand-in needs no Android type; nothing to set
// up here.
namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(object activity, object bundle) { }
    }
}
