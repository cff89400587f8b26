// Stand-in for Firebase Instance ID (Firebase.Iid): no Play services here, so there is no token
// (null) and no token refresh.
using System;
using Android.Runtime;

namespace Firebase.Iid
{
	public class FirebaseInstanceIdService : Android.App.Service
	{
		public FirebaseInstanceIdService () { }
		protected FirebaseInstanceIdService (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) => null;
		public virtual void OnTokenRefresh () { }
	}

	public sealed class FirebaseInstanceId : Java.Lang.Object
	{
		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();
		public string Token => null;
		public string GetToken (string authorizedEntity, string scope) => null;
	}
}
