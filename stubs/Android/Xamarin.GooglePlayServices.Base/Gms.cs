// Stand-in for Google Play services' availability check (Android.Gms.Common): answers as a device
// without Play services (ServiceMissing, not resolvable by the user).
namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0, ServiceMissing = 1;
	}

	public class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();
		public virtual int IsGooglePlayServicesAvailable (Android.Content.Context context) => ConnectionResult.ServiceMissing;
		public virtual string GetErrorString (int errorCode) => "SERVICE_MISSING";
		public virtual bool IsUserResolvableError (int errorCode) => false;
	}
}
