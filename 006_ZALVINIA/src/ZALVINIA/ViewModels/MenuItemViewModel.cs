using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Shared.Models;
using Xamarin.Forms;
using ZALVINIA.Data;
using ZALVINIA.Models;
using ZALVINIA.Views.Navigation;
using MenuItem = ZALVINIA.Models.MenuItem;

namespace ZALVINIA.ViewModels
{
    /// <summary>
    /// The home page and the side menu: the tiles, the next session card, the testing centre's
    /// waiting time and the notifications badge. The commands are run by timers and on
    /// connectivity changes; their failures are written to the console (the message only).
    /// </summary>
    public class MenuItemViewModel : BaseViewModel
    {
        UserSchedule nextSession;
        TestingCenterStatus testCenterStatus;

        /// <summary>
        /// A copy in home order, so removing the tiles meant for the other attendee type leaves
        /// the menu source whole.
        /// </summary>
        public List<MenuItem> AllMenuItems { get; set; } = MainMenuDS.AllMenuItems.OrderBy(x => x.OrderOnHome).ToList();

        public List<MenuItemsGroup> MenuItemsGroupedByCategory => MainMenuDS.MenuItemsGroupedByCategory;

        public UserSchedule NextSession
        {
            get => nextSession;
            set => SetProperty(ref nextSession, value);
        }

        public TestingCenterStatus TestCenterStatus
        {
            get => testCenterStatus;
            set => SetProperty(ref testCenterStatus, value);
        }

        /// <summary>
        /// Set when the connection-lost notice has been given.
        /// </summary>
        public bool ToastSent { get; set; }

        public ICommand GetTestCenterStatusCommand { get; }
        public ICommand GetNextSessionCommand { get; }
        public ICommand GetBadgesCommand { get; }

        public MenuItemViewModel()
        {
            GetTestCenterStatusCommand = new Command(async () => await Run(GetTestCenterStatusAsync));
            GetNextSessionCommand = new Command(async () => await Run(GetNextSessionAsync));
            GetBadgesCommand = new Command(async () => await Run(GetBadgesAsync));
        }

        static async Task Run(Func<Task> job)
        {
            try
            {
                await job();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Asks the backend's TestingCenter API for the waiting time.
        /// </summary>
        async Task GetTestCenterStatusAsync()
        {
            var testingCenter = await Globals.StoreManagerInstance.MobileService.InvokeApiAsync<TestingCenter>("TestingCenter", HttpMethod.Get, null);
            if (testingCenter != null)
                TestCenterStatus = testingCenter.Status;
        }

        /// <summary>
        /// The earliest of the user's sessions that started at most 15 minutes ago, or none.
        /// </summary>
        Task GetNextSessionAsync()
        {
            NextSession = App.UserSessions?.Where(x => x.SessionTime.StartDateTime.AddMinutes(15) >= DateTime.Now)
                .OrderBy(x => x.SessionTime.StartDateTime)
                .FirstOrDefault();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Marks the notification inbox entries as new while stored notifications are unread.
        /// </summary>
        async Task GetBadgesAsync()
        {
            var notifications = await Globals.StoreManagerInstance.NotificationStore.GetItemsListAsync(false);
            var unread = notifications.Any(n => !n.IsRead);
            foreach (var item in MainMenuDS.MenuCategoryList.SelectMany(c => c.MenuItemsList).Where(i => i.PageType == typeof(NotificationInboxListPage)))
                item.IsNew = unread;
        }
    }
}
