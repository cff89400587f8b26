/*
 * Runs the Android head's push and deep-link handling off the device. Receive builds the messaging
 * service by reflection, attaches a stub AppContext that hands out a NotificationManager, feeds
 * the service a RemoteMessage, and polls Preferences for the stored notification JSON. The
 * deep-link test calls MainActivity's private GetUrlValues with a stub Uri that supplies only a
 * scheme and a path. LoginManager state and the kept preference are shared statics, so the tests
 * reset them first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using Firebase.Messaging;
using LoginShared;
using Meridian;
using Newtonsoft.Json;
using Shared.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZALVINIA.Droid;
using Xunit;

namespace ZALVINIA.Tests
{
    /// <summary>The Android app head (007) where its rules run without a device: a push message
    /// kept for after login, the invite id taken from a deep link.</summary>
    public class ZALVINIADroidTests
    {
        /// <summary>The application context Android would attach: it hands out a notification manager.</summary>
        sealed class AppContext : Context
        {
            /// <summary>
            /// Returning itself as the application context keeps every lookup made through the
            /// application context on this stub.
            /// </summary>
            public override Context ApplicationContext => this;
            /// <summary>
            /// Only the notification service is supplied; any other service name gets null.
            /// </summary>
            public override Java.Lang.Object GetSystemService(string name) => name == NotificationService ? new NotificationManager() : null;
        }

        sealed class LinkUri : Android.Net.Uri
        {
            readonly string scheme, path;
            /// <summary>
            /// The base is given a zero handle and no ownership transfer, so no Java object stands
            /// behind it. Only Scheme and EncodedPath are overridden, and the link handling reads
            /// those.
            /// </summary>
            public LinkUri(string scheme, string path) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.scheme = scheme; this.path = path; }
            public override string Scheme => scheme;
            public override string EncodedPath => path;
        }

        static NotificationObject Receive(Dictionary<string, string> data)
        {
            Forms.Init(null, null);
            // The kept notification is removed first so that a value from an earlier call cannot
            // end the wait.
            Preferences.Remove(Globals.TempNotification);
            // The service type is looked up by name in the app assembly and created with
            // non-public constructors allowed.
            var service = (FirebaseMessagingService)Activator.CreateInstance(typeof(DroidNotificationService).Assembly.GetType("ZALVINIA.Droid.FcmMsgService"), true);
            // AttachBaseContext is protected on ContextWrapper, so reflection calls it to give the
            // service its context before a message arrives.
            typeof(ContextWrapper).GetMethod("AttachBaseContext", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { new AppContext() });
            service.OnMessageReceived(new RemoteMessage("sender", data));
            // Storing may finish after OnMessageReceived returns, so this polls up to 50 times at
            // 20 ms, about one second, and gives null if nothing was stored.
            for (var i = 0; i < 50 && Preferences.Get(Globals.TempNotification, null) == null; i++)
                Thread.Sleep(20);
            var stored = Preferences.Get(Globals.TempNotification, null);
            return stored == null ? null : JsonConvert.DeserializeObject<NotificationObject>(stored);
        }

        [Fact]
        public void PushMessageIsKeptForAfterLoginWithTheUsersAddressInTitleAndBody()
        {
            // The user is marked as not logged in, and the test expects the message to be kept for
            // after login.
            LoginManager.UserLoggedIn = false;
            LoginManager.AppUser = new AppUser { UserName = "ann", Email = "ann@example.com" };
            try
            {
                var kept = Receive(new Dictionary<string, string>
                {
                    ["message"] = "Hi {username}", ["title"] = "For {username}", ["html"] = "<p>{username}, room 4</p>",
                    ["type"] = "300", ["id"] = "n1", ["sessionid"] = "s9",
                });

                // The placeholder is filled with the user's Email, not with UserName.
                Assert.Equal("For ann@example.com", kept.Title);
                Assert.Equal("<p>ann@example.com, room 4</p>", kept.MessageContent);
                // The notification's text is the message as sent: only title, msg and html lose the placeholder.
                Assert.Equal("Hi {username}", kept.Subtitle);
                Assert.Equal(1, kept.Type);
                Assert.Equal("n1", kept.NotificationId);
                Assert.Equal("s9", kept.SessionId);
                Assert.False(kept.IsRead);
            }
            finally { LoginManager.AppUser = null; }
        }

        [Fact]
        public void PushMessageWithoutMessageOrHtmlShowsNothing()
        {
            LoginManager.UserLoggedIn = false;
            // A missing message, or an html of only whitespace, stores nothing, so Receive returns
            // null.
            Assert.Null(Receive(new Dictionary<string, string> { ["title"] = "T", ["html"] = "<p>x</p>" }));
            Assert.Null(Receive(new Dictionary<string, string> { ["message"] = "M", ["html"] = " " }));
        }

        [Fact]
        public void DeepLinkInviteIsKeptUntilSomeoneSignsIn()
        {
            // Both statics are reset so that no earlier user or invite affects the result.
            LoginManager.AppUser = null;
            MeridianGlobals.InviteToAccept = null;
            var intent = new Intent(Intent.ActionView, new LinkUri("draroro-zalvinia-events", "/invite/INV-42"));

            // GetUrlValues is private, so it is called by reflection on a fresh MainActivity; its
            // bool result says whether the link was handled.
            var handled = (bool)typeof(MainActivity).GetMethod("GetUrlValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new MainActivity(), new object[] { intent });

            Assert.True(handled);
            // The id after /invite/ is kept in InviteToAccept while no user is signed in.
            Assert.Equal("INV-42", MeridianGlobals.InviteToAccept);

            // The sign-in redirect opened with no authorization under way signs nobody in.
            var signedIn = new List<string>();
            var subscriber = new object();
            // A subscriber on the login message records any user name that the redirect would sign
            // in.
            MessagingCenter.Subscribe<ZALVINIA.ViewModels.DraroroLoggedIn>(subscriber, ZALVINIA.Globals.DraroroLogin, m => signedIn.Add(m.UserName));
            var redirect = new Intent(Intent.ActionView, new LinkUri("com.draroro.pn.epg", "/login/100"));
            handled = (bool)typeof(MainActivity).GetMethod("GetUrlValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new MainActivity(), new object[] { redirect });
            // Unsubscribing before the asserts keeps this handler from catching messages sent by
            // later tests.
            MessagingCenter.Unsubscribe<ZALVINIA.ViewModels.DraroroLoggedIn>(subscriber, ZALVINIA.Globals.DraroroLogin);
            Assert.True(handled);
            // The redirect counts as handled, yet no login message was sent.
            Assert.Empty(signedIn);
        }
    }
}
