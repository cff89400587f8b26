/*
 * Handles incoming Firebase Cloud Messaging data messages. When the payload carries a non-blank
 * "message" entry, it reads the optional fields and strips placeholders from some of them through
 * NotificationHelper. It then hands everything to the shared DroidNotificationService instance,
 * which builds the visible notification. Messages without that entry are only logged. Any
 * exception in that path is logged with its full inner-exception chain and reported to App Center
 * Crashes, so no exception leaves the handler.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Firebase.Messaging;
using Microsoft.AppCenter.Crashes;
using ZALVINIA.Helpers;
using Android.Util;
using Environment = System.Environment;

namespace ZALVINIA.Droid
{
    /// <summary>
    /// Not exported, so other apps cannot start it directly; Firebase reaches it through the
    /// MESSAGING_EVENT intent filter.
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    internal class FcmMsgService : FirebaseMessagingService
    {
        const string TAG = "FcmMsgService";

        public override void OnDeletedMessages()
        {
            Log.Debug(TAG, "OnDeletedMessages");
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            try
            {
                if (message != null && message.Data != null)
                {
                    string title = null;
                    string msg = null; // mandatory
                    string text = null;
                    string type = null;
                    string id = null;
                    string html = null;
                    string sponsorId = null;
                    string sessionId = null;
                    string sessionTimeId = null;

                    // The "message" key is required; a missing, empty or whitespace-only value
                    // skips all further processing and shows nothing.
                    if (message.Data.TryGetValue("message", out msg) && !String.IsNullOrWhiteSpace(msg))
                    {
                        Log.Debug(TAG, $"Notification From: {message.From}, Message: {msg}");

                        // A missing key leaves the field null, so every field other than "message"
                        // is optional. Keys are matched exactly as written, for example
                        // "sponsorid" in lower case.
                        title = message.Data.TryGetValue("title", out title) ? title : null;
                        type = message.Data.TryGetValue("type", out type) ? type : null;
                        id = message.Data.TryGetValue("id", out id) ? id : null;
                        // text keeps the "message" value as received. msg is cleaned below, but
                        // text is the value passed to CreateNotification.
                        text = message.Data.TryGetValue("message", out text) ? text : null;
                        html = message.Data.TryGetValue("html", out html) ? html : null;
                        sponsorId = message.Data.TryGetValue("sponsorid", out sponsorId) ? sponsorId : null;
                        sessionId = message.Data.TryGetValue("sessionid", out sessionId) ? sessionId : null;
                        sessionTimeId = message.Data.TryGetValue("sessiontimeid", out sessionTimeId) ? sessionTimeId : null;
                        Log.Debug(TAG, $"SessionID : {sessionId}, SessionTimeId: {sessionTimeId}");

                        title = NotificationHelper.RemovePlaceholder(title);
                        msg = NotificationHelper.RemovePlaceholder(msg);
                        html = NotificationHelper.RemovePlaceholder(html);

                        // show notification in notification bar

                        if (DroidNotificationService.Instance != null)
                        {
                            DroidNotificationService.Instance.CreateNotification(ApplicationContext, title, text, html, type, id, sponsorId, sessionId, sessionTimeId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Walks from the caught exception through each InnerException, writing type,
                // message and stack trace on separate lines with a blank line between levels. A
                // null stack trace is written as empty.
                StringBuilder sb = new StringBuilder(512);
                Exception currEx = ex;
                while (currEx != null)
                {
                    sb.AppendFormat("{1}{0}{2}{0}{3}{0}{0}", Environment.NewLine, currEx.GetType().ToString(), currEx.Message, currEx.StackTrace == null ? String.Empty : currEx.StackTrace);
                    currEx = currEx.InnerException;
                }

                Log.Error(TAG, $"OnMessageReceived error: {sb.ToString()}");

                // Only the outer exception is reported; its inner chain is carried inside that
                // object.
                Crashes.TrackError(ex);
            }

            // Logged after every call, whether the message was shown, skipped or failed.
            Log.Debug(TAG, "OnMessageReceived");
        }
    }
}
