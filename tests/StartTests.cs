/*
 * Starts the app with no one logged in and checks the first screen: the home page in MainPage's
 * detail, the login page as the top modal, and the side menu's entries in their order.
 */
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;
using ZALVINIA.Data;
using ZALVINIA.Views.Navigation;

namespace ZALVINIA.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task StartShowsHomeUnderTheModalLoginAndTheSideMenu()
        {
            using (var run = await AppRun.StartAsync())
            {
                var main = Assert.IsType<MainPage>(run.App.MainPage);
                Assert.IsType<HomePage>(((NavigationPage)main.Detail).CurrentPage);
                Assert.IsType<LoginPage>(run.TopModal);
                var menu = ((MainMenuPage)main.Master).FindByName<ListView>("menuListView");
                // The menu's ItemsSource is a single group, which is itself a list of MenuItem.
                var side = Assert.IsAssignableFrom<IEnumerable>(((IEnumerable)menu.ItemsSource).Cast<object>().Single()).Cast<Models.MenuItem>();
                Assert.Equal(new[] { Resx.AppResources.MyInterest, Resx.AppResources.EventSupport, Resx.AppResources.AppSupport, Resx.AppResources.PrivacyPolicy, Resx.AppResources.About, Resx.AppResources.Logout }, side.Select(i => i.Name));
            }
        }
    }
}
