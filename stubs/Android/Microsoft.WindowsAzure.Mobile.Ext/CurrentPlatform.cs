// Stand-in for the Azure Mobile Apps client's Android extension: its start-up call, with nothing to
// set up here.
namespace Microsoft.WindowsAzure.MobileServices
{
	public static class CurrentPlatform
	{
		public static void Init () { }
	}
}
