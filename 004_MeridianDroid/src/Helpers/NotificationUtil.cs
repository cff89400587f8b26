/*
 * Builds and shows the single ongoing notification telling the user their location is being
 * shared. Init must run first: it caches the NotificationManager and, on API 26 and later, creates
 * a silent channel that GetNotification then assigns. Show and Hide post or cancel under one fixed
 * id, so each Show replaces the previous notification, and both do nothing until Init has run.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Util;

namespace Meridian.Droid.Helpers
{
    public class NotificationUtil
    {
        private static string PACKAGE_NAME = "com.example.meridianshared.location.locationupdatesforegroundservice";
        private static string TAG = typeof(NotificationUtil).FullName;

        //STATIC SET PROPERTIES
        private static NotificationManager mNotificationManager;
        /// <summary>
        /// -1 means unset: GetNotification falls back to the location drawable for the icon and
        /// skips SetColor for the title color.
        /// </summary>
        public static int IconResourceId = -1;
        public static int NotificationTitleColor = -1;

        private static string CHANNEL_ID = "channel_01";
        private static string ACTION_BROADCAST = PACKAGE_NAME + ".broadcast";
        private static string EXTRA_LOCATION = PACKAGE_NAME + ".location";
        private static string EXTRA_STARTED_FROM_NOTIFICATION = PACKAGE_NAME + ".started_from_notification";
        private static int NOTIFICATION_ID = 12345678;

        public static void Init(Context context, string name)
        {
            // Create channel to show notifications.

            mNotificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);

            if ((int)Build.VERSION.SdkInt >= 26 /*Android Oreo*/)
            {
                NotificationChannel bestChannel = new NotificationChannel(CHANNEL_ID, name, NotificationImportance.Default);
                // Null sound makes the channel silent.
                bestChannel.SetSound(null, null);

                mNotificationManager.CreateNotificationChannel(bestChannel);
            }
        }

        public static Notification GetNotification(Context context, PendingIntent stopUpdatingIntent)
        {
            if (IconResourceId == -1)
            {
                IconResourceId = Resource.Drawable.location;
            }

            // Tapping the notification opens the type of whichever activity is current when the
            // notification is built.
            Type type = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.GetType();
            PendingIntent activityPendingIntent = PendingIntent.GetActivity(context, 0, new Intent(context, type), 0);

            // The action button fires the caller's stopUpdatingIntent, and SetOngoing keeps the
            // notification from being swiped away.
            Android.Support.V4.App.NotificationCompat.Builder builder = new NotificationCompat.Builder(context)
                .AddAction(0, context.Resources.GetString(Resource.String.remove_location_updates), stopUpdatingIntent)
                .SetContentIntent(activityPendingIntent)
                .SetContentText("Your location is currently being shared.")
                .SetContentTitle("Sharing Location")
                .SetOngoing(true)
                .SetPriority((int)NotificationPriority.High)
                .SetSmallIcon(IconResourceId)
                .SetTicker("Your location is currently being shared.")
                .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis());

            if (NotificationTitleColor != -1)
            {
                builder.SetColor(NotificationTitleColor);
            }

            // Older versions have no channels, so the id is only set from API 26.
            if ((int)Build.VERSION.SdkInt >= 26 /*Android Oreo*/)
            {
                builder.SetChannelId(CHANNEL_ID);
            }

            return builder.Build();
        }

        public static void Show(Notification notification)
        {
            mNotificationManager?.Notify(NOTIFICATION_ID, notification);
        }

        public static void Hide()
        {
            mNotificationManager?.Cancel(NOTIFICATION_ID);
        }
    }
}
