/*
 * Hosts the app shell: a slide-out menu page as Master and a navigation stack as Detail, which
 * menu choices replace and message handlers push onto. The constructor builds both, adds a Home
 * toolbar button, and subscribes to invite and popup messages for as long as the page exists.
 * Handlers for tapped notifications, session loading and notification list refresh are subscribed
 * in OnAppearing and removed in OnDisappearing, so they run only while the page is shown. Each
 * navigation handler finds the active stack by casting the application's MainPage to a
 * MasterDetailPage and reading its Detail as a NavigationPage.
 */
using Shared.Models;
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Meridian;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using ZALVINIA.Helpers;
using System.Linq;
using Shared;
using LoginShared;
using DataStores;

namespace ZALVINIA.Views.Navigation
{
    //MasterDetail page handles the sliding menu - Automatically adds hamburger button to display Master
    public partial class MainPage : MasterDetailPage
    {
        public ObservableCollection<NotificationObject> NotificationCollection { get; set; }

        public MainPage()
        {
            // Loads the XAML markup before Master, Detail and the toolbar items are set in code.
            InitializeComponent();

            //Prepare Menu Page with NavigationService (Helper) as mentioned in http://blog.falafel.com/working-with-args-to-initialize-views-in-forms-and-mvvm/
            Master = new MainMenuPage(new ZALVINIA.Helpers.NavigationService(Navigation, (page, animated) =>
            {
                // wraps the page in a NavigationPage to provide the NavigationBar and TitleView
                Detail = ZALVINIA.Helpers.NavigationPageHelper.Create(page);
                // Each menu choice replaces Detail with a new stack rather than pushing onto the
                // old one, then closes the menu so the chosen page is visible.
                IsPresented = false;
            }));

            //display home page
            Detail = ZALVINIA.Helpers.NavigationPageHelper.Create(new HomePage(Navigation));

            // Home pops the current stack to its root. The root is HomePage only for the initial
            // Detail; after a menu choice the root is whichever page that choice created.
            ToolbarItems.Add(new ToolbarItem
            {
                Icon = "home_icon_white.png",
                Text = "Home",
                Priority = 1,
                Order = ToolbarItemOrder.Primary,
                Command = new Command(() =>
                {
                    // Reads the stack from the application's MainPage when tapped, not from a
                    // stack captured at construction, so it follows whichever Detail is current.
                    var detail = (Xamarin.Forms.Application.Current.MainPage as Xamarin.Forms.MasterDetailPage).Detail as NavigationPage;
                    // Tapping Home while HomePage is already on top does nothing.
                    if (detail.CurrentPage is HomePage)
                    {
                    }
                    else
                    {

                        // Not awaited, so the command returns while the pop is still running.
                        detail.PopToRootAsync();
                        
                    }
                })
            });

            // Subscribed once in the constructor rather than in OnAppearing, and OnDisappearing
            // does not remove it, so invite navigation keeps working while this page is hidden.
            InviteNavigate();

            // Every DisplayAlertMessage published under PopupMessage is shown as a toast by
            // Callback; the null source argument accepts messages from any sender.
            MessagingCenter.Subscribe<DisplayAlertMessage>(this, MeridianMessages.PopupMessage, Callback, null);

        }
        private void Callback(DisplayAlertMessage displayAlertMessage)
        {
            // The toast text is the message's Message property and stays up for three seconds.
            var toast = Acr.UserDialogs.UserDialogs.Instance.Toast(displayAlertMessage.Message, TimeSpan.FromSeconds(3));
        }

        // Push notifications
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // These subscriptions are made each time the page appears and removed in
            // OnDisappearing, so a page that appears twice does not handle each message twice.
            NotificationNavigate();
            LoadSession();

            //Load the notifications on login for the red dot 
            MessagingCenter.Subscribe<string>(this, "updateNotificationList", async (s) =>
            {
                System.Console.WriteLine("Updating all Notification List");
                try
                {
                    // Notifications are reloaded only for a logged-in user; any exception is
                    // written to the console instead of escaping the async handler.
                    if(LoginManager.UserLoggedIn)
                    {
                         await GlobalVM_Manager.NotificationsVM?.LoadAllNotifications(true);
                    }
                  
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("Updating all Notification List failed" + e?.ToString());
                }

                
            });
        }

        private void InviteNavigate()
        {
            // If the friends tab page is already on top it is popped and a new instance pushed, so
            // the stack holds one copy and the page is rebuilt; from any other page it is simply
            // pushed.
            MessagingCenter.Subscribe<string>(this, Globals.InviteNavigate, async (o) =>
            {
                var currentPageType = (Xamarin.Forms.Application.Current.MainPage as Xamarin.Forms.MasterDetailPage).Detail as NavigationPage;
                if(currentPageType.CurrentPage is FindAFriend.Views.LocationSharingFriendsTabPage)
                {
                    
                    await currentPageType.PopAsync(true);
                    await currentPageType.PushAsync(new FindAFriend.Views.LocationSharingFriendsTabPage());
                }
                else
                {
                    await currentPageType.PushAsync(new FindAFriend.Views.LocationSharingFriendsTabPage());

                }

            });

          
        }
        
        private void NotificationNavigate()
        {
            //subscribe to event that handles navigation when action notification is tapped
            MessagingCenter.Subscribe<NotificationObject>(this, "NotificationNavigate",async (o) =>
            {
                try
                {
                    NotificationObject o1 = null;
                    var allNotifications = await Globals.StoreManagerInstance?.NotificationStore?.GetItemsListAsync(true);
                    // The stored copy is preferred so the detail screen shows its saved read
                    // state; a notification not yet stored is used as received, with its
                    // DeliveryTime set to now.
                    var selectedNotification = allNotifications.FirstOrDefault(a => a.NotificationId == o.NotificationId);

                    //Show read on the detail screen
                    if (selectedNotification != null)
                    {
                        o1 = selectedNotification;
                    }
                    else
                    {
                        //Update the ones coming from push
                        o.DeliveryTime = System.DateTime.Now;
                        o1 = o;
                    }

                    //Load Session and Sponsor Info for option action
                    if (!string.IsNullOrEmpty(o1.SessionTimeId))
                    {
                        // Session time and exhibitor logo are each fetched only when their id is
                        // non-empty, and both are awaited before the push so the detail view model
                        // receives them.
                        Shared.Models.SessionTime selectedSessionTime = await GlobalVM_Manager.NotificationsVM.GetSessioInfoAsync(o1.SessionTimeId);
                        o1.SessionTimeItem = selectedSessionTime;
                    }

                    if (!string.IsNullOrEmpty(o1.ExhibitorId))
                    {
                        var logo = await GlobalVM_Manager.NotificationsVM.GetSponsorLogoAsync(o1.ExhibitorId);
                        o1.ExhibitorLogo = logo;
                    }

                    System.Console.WriteLine("navigate message, is marked read: " + o.IsRead);

                    //Navigate to Details page
                    var currentPageType = (Xamarin.Forms.Application.Current.MainPage as Xamarin.Forms.MasterDetailPage).Detail as NavigationPage;

                    //push to notification details
                    if(currentPageType.CurrentPage is NotificationDetailPage)
                    {
                        // When a notification detail is already on top, the stack is reset to its
                        // root first, so tapping a second notification replaces the detail rather
                        // than stacking detail on detail.
                        await currentPageType.PopToRootAsync();
                        await currentPageType.PushAsync(new NotificationDetailPage(new DetailViewModel(o1)));
                    }
                    else
                    {
                        await currentPageType.PushAsync(new NotificationDetailPage(new DetailViewModel(o1)));
                    }
                }
                catch (Exception e)
                {
                    // Any failure in lookup, enrichment or navigation is written to the console
                    // and the handler ends without further navigation.
                    System.Console.WriteLine(e);
                }

            });
        }

        private void LoadSession()
        {
            //subscribe to event that handles navigation when action notification is tapped makes sure app is already loaded
            MessagingCenter.Subscribe<NotificationObject>(this, "LoadSession", async (sessionIds) =>
            {
                try
                {
                    var currentPageType = (Xamarin.Forms.Application.Current.MainPage as Xamarin.Forms.MasterDetailPage).Detail as NavigationPage;
                    System.Console.WriteLine("Loaded Session  SessionId" + sessionIds?.SessionId);
                    System.Console.WriteLine("Loaded Session  SessionTimeId" + sessionIds?.SessionTimeId);
                    var allSessions = await Globals.StoreManagerInstance?.SessionTimeStore?.GetItemsAsync();
                    // The message's SessionTimeId is matched against each stored session time's
                    // Id; SessionId is only logged. With no match nothing is pushed and the size
                    // of App.Sessions is logged.
                    var sessionTimeFromNotification = allSessions.FirstOrDefault(a => a.Id == sessionIds.SessionTimeId);
                    if (sessionTimeFromNotification != null)
                    {
                        // Only a NotificationDetailPage on top is cleared first, so opening a
                        // session from a notification's detail replaces that detail; from any
                        // other page the session is pushed on top.
                        if (currentPageType.CurrentPage is NotificationDetailPage)
                        {
                            await currentPageType.PopToRootAsync();
                            // The view model receives this page's Navigation, not the Detail stack
                            // the page is pushed onto.
                            await currentPageType.PushAsync(new SessionDetailPage(new DetailViewModel(sessionTimeFromNotification,Navigation)));
                        }
                        else
                        {
                            await currentPageType.PushAsync(new SessionDetailPage(new DetailViewModel(sessionTimeFromNotification, Navigation)));
                        }
                    }
                    else
                    {
                        System.Console.WriteLine("Failed To load session, Session Id cant be found in App.Sessions: " + sessionTimeFromNotification);
                        System.Console.WriteLine("App.Sessions.Count: " + App.Sessions.Count());
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("Failed To load session" + e.StackTrace);
                    System.Console.WriteLine("App.Sessions.Count: " + App.Sessions.Count());
                }


            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Removes the handler subscriptions made in OnAppearing so the next appearance can add
            // them again without duplicates; the invite and popup subscriptions from the
            // constructor stay in place.
            MessagingCenter.Unsubscribe<NotificationObject>(this, "NotificationNavigate");//Cleanup notification subscrption
            MessagingCenter.Unsubscribe<NotificationObject>(this, "NotificationStoreDb");//Cleanup notification subscrption      
            MessagingCenter.Unsubscribe<NotificationObject>(this, "LoadSession");//Cleanup notification subscrption   
            MessagingCenter.Unsubscribe<string>(this, "updateNotificationList"); //Cleanup notification subscrption   
            
        }
       
    }
    
    /// <summary>
    /// Modal popup dismiss renderer page.
    /// </summary>
    public class ModalPopupDismissRendererPage : ContentPage
    {
        public ModalPopupDismissRendererPage()
        {
        }
    }
}
