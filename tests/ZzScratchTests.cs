using System;
using System.Linq;
using Xamarin.Forms;
using Xunit;
using Xunit.Abstractions;
namespace ZALVINIA.Tests
{
    public class ZzScratchTests
    {
        readonly ITestOutputHelper o; public ZzScratchTests(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void Pages()
        {
            Forms.Init(null, null);
            var app = new Application();
            foreach (var k in "CardViewStyle PrimaryActionButtonStyle SecondaryActionButtonStyle TransparentButtonStyle XButtonStyle BoldLabel RegularLabel ActivityIndicatorFrameStyle ActivityIndicatorStyle CardsListItemTemplateChevronStyle FabStyle".Split(' '))
                app.Resources[k] = new Style(typeof(VisualElement));
            app.Resources["MainWrapperPadding"] = new Thickness(0);
            Application.Current = app;
            var rd = new FindAFriend.TabControlCustomResources();
            var t = (DataTemplate)rd["CustomDefaultTabItemTemplate"];
            o.WriteLine(t.CreateContent().GetType().Name);
            Xamarin.Forms.Platform.Android.Headless.Invoke(() => {
                var p = new FindAFriend.Views.LocationSharingFriendsTabPage();
                o.WriteLine(p.Title);
                var p2 = new FindAFriend.Views.LocationSharingProfilePage();
                o.WriteLine(p2.Title);
                var c = new FindAFriend.Views.PopupDialogs.ConfirmSharingView();
                var c2 = new FindAFriend.Views.PopupDialogs.CustomisedPersonActionSheetView(new Meridian.Models.LocationSharingFriend());
                var c3 = new FindAFriend.Views.PopupDialogs.ConfirmRemovePersonView("a","b","c",new Meridian.Models.LocationSharingFriend());
                var d = new FindAFriend.Views.DraroroFriendListItemTemplate();
                var r = new FindAFriend.TabControlAndroidResources();
                o.WriteLine(FindAFriend.Resx.AppResources.PleaseWait);
            });
        }
    }
}
