/*
 * Obtains the Firebase token for the app's default sender and passes it to
 * DroidNotificationService for push registration. This happens on demand and whenever Firebase
 * refreshes the token. A static flag switched with Interlocked lets only one registration run at a
 * time, and calls made while one is running return at once without queuing. The work runs on the
 * thread pool, and failures are logged, not rethrown.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Firebase.Iid;
using Firebase.Messaging;

namespace ZALVINIA.Droid
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FcmRegService : FirebaseInstanceIdService
    {
        // 1 while a registration task is running, 0 otherwise; reset in the task's finally block
        // whether it succeeds or fails.
        static int locked = 0;
        const string TAG = "FcmRegService";

        public static void RegisterForRemoteNotifications(Android.Content.Context context)
        {
            // Atomically changes the flag from 0 to 1. A returned 1 means another task already
            // holds it, so this call does nothing.
            var wasLocked = Interlocked.CompareExchange(ref locked, 1, 0);
            if (wasLocked == 0)
            {
                Task.Run(async () =>
                {
                    try
                    {
                        // GetToken is a blocking call, which is why it runs inside Task.Run rather
                        // than on the caller's thread.
                        var token = FirebaseInstanceId.Instance.GetToken(context.GetString(Resource.String.gcm_defaultSenderId), FirebaseMessaging.InstanceIdScope);
                        Android.Util.Log.Info(TAG, $"FCM Registration Token: {token ?? "NULL"}");

                        if (DroidNotificationService.Instance != null)
                        {
                            // A null token is logged as "NULL" and still forwarded here.
                            await DroidNotificationService.Instance.RegisterForPushNotificationsAsync(token).ConfigureAwait(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        StringBuilder sb = new StringBuilder(512);
                        Exception currEx = ex;
                        while (currEx != null)
                        {
                            sb.AppendFormat("{1}{0}{2}{0}{3}{0}{0}", Environment.NewLine, currEx.GetType().ToString(), currEx.Message, currEx.StackTrace == null ? String.Empty : currEx.StackTrace);
                            currEx = currEx.InnerException;
                        }

                        Android.Util.Log.Error(TAG, $"RegisterForRemoteNotifications error: {sb.ToString()}");
                    }
                    finally
                    {
                        locked = 0;
                    }
                });
            }
        }

        // Called whenever the app gets new FCM token.
        public override void OnTokenRefresh()
        {
            Android.Util.Log.Debug(TAG, "OnTokenRefresh");
            // Reuses the same guarded path, so a refresh arriving during a running registration is
            // ignored.
            RegisterForRemoteNotifications(ApplicationContext);
        }
    }
}
