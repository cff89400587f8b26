// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): the service a push message is handed
// to, and the message with its data payload; no message arrives here.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Messaging
{
	public class FirebaseMessagingService : Android.App.Service
	{
		public FirebaseMessagingService () { }
		protected FirebaseMessagingService (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) => null;
		public virtual void OnDeletedMessages () { }
		public virtual void OnMessageReceived (RemoteMessage message) { }
	}

	public sealed class RemoteMessage : Java.Lang.Object
	{
		public RemoteMessage (string from, IDictionary<string, string> data) { From = from; Data = data; }
		public IDictionary<string, string> Data { get; }
		public string From { get; }
	}

	public sealed class FirebaseMessaging : Java.Lang.Object
	{
		public const string InstanceIdScope = "FCM";
	}
}
