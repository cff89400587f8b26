// Stand-in for Rg.Plugins.Popup, which NuGet does not serve here: a popup page is a ContentPage
// pushed and popped as a modal page of the navigation it is given (PopupNavigation: the main
// page's). The page's appearing/disappearing animation hooks run after the push and before the pop.
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public enum MoveAnimationOptions { Center, Left, Right, Top, Bottom }

    /// <summary>How the popup scales in and out; kept, not played, here.</summary>
    public class ScaleAnimation
    {
        public uint DurationIn { get; set; }
        public Easing EasingIn { get; set; }
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }
        public double ScaleIn { get; set; }
        public double ScaleOut { get; set; }
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        public ScaleAnimation Animation { get; set; }

        protected virtual void OnAppearingAnimationEnd() { }
        protected virtual void OnDisappearingAnimationBegin() { }

        internal void AppearingAnimationEnd() => OnAppearingAnimationEnd();
        internal void DisappearingAnimationBegin() => OnDisappearingAnimationBegin();
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static async Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true)
        {
            await navigation.PushModalAsync(page, animate);
            page.AppearingAnimationEnd();
        }

        public static Task PopPopupAsync(this INavigation navigation, bool animate = true)
        {
            (navigation.ModalStack.LastOrDefault() as PopupPage)?.DisappearingAnimationBegin();
            return navigation.PopModalAsync(animate);
        }
    }
}

namespace Rg.Plugins.Popup.Services
{
    using Rg.Plugins.Popup.Extensions;

    public static class PopupNavigation
    {
        public static Task PopAsync(bool animate = true) => Application.Current.MainPage.Navigation.PopPopupAsync(animate);
    }
}
