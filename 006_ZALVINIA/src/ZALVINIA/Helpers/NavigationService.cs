using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
    /// <summary>
    /// Navigation for the side menu: a push hands the page to the given action (MainPage makes it
    /// the new detail page); everything else goes to the wrapped navigation.
    /// </summary>
    public class NavigationService : INavigation
    {
        readonly INavigation _navigation;
        readonly Action<Page, bool> _push;

        public NavigationService(INavigation navigation, Action<Page, bool> push)
        {
            _navigation = navigation;
            _push = push;
        }

        public IReadOnlyList<Page> ModalStack => _navigation.ModalStack;
        public IReadOnlyList<Page> NavigationStack => _navigation.NavigationStack;

        public Task PushAsync(Page page) => PushAsync(page, true);

        public Task PushAsync(Page page, bool animated)
        {
            _push(page, animated);
            return Task.CompletedTask;
        }

        public void InsertPageBefore(Page page, Page before) => _navigation.InsertPageBefore(page, before);
        public Task<Page> PopAsync() => _navigation.PopAsync();
        public Task<Page> PopAsync(bool animated) => _navigation.PopAsync(animated);
        public Task<Page> PopModalAsync() => _navigation.PopModalAsync();
        public Task<Page> PopModalAsync(bool animated) => _navigation.PopModalAsync(animated);
        public Task PopToRootAsync() => _navigation.PopToRootAsync();
        public Task PopToRootAsync(bool animated) => _navigation.PopToRootAsync(animated);
        public Task PushModalAsync(Page page) => _navigation.PushModalAsync(page);
        public Task PushModalAsync(Page page, bool animated) => _navigation.PushModalAsync(page, animated);
        public void RemovePage(Page page) => _navigation.RemovePage(page);
    }

    /// <summary>
    /// A page that lets go of its data and subscriptions once popped (see ExtNavigationPage).
    /// </summary>
    public interface ICleanupPage
    {
        void Cleanup();
    }

    /// <summary>
    /// A tabbed page that tells when its tab icons must be redrawn.
    /// </summary>
    public interface ITabPageUpdate
    {
        event EventHandler UpdateIcons;
    }

    /// <summary>
    /// Closes the app; done by the platform head.
    /// </summary>
    public interface ICloseApplication
    {
        void closeApplication();
    }

    /// <summary>
    /// Colours a page's toolbar icons; done by the platform head.
    /// </summary>
    public interface IToolbarItemBadgeService
    {
        void SetIconColor(Page page, IList<ToolbarItem> items, int count, Color color);
    }

    public static class CheckAppOutOfDateHelper
    {
        /// <summary>
        /// True when the app's version is below the minimum the backend supports, compared part
        /// by part as numbers ("1.10" is above "1.9"; missing or unreadable parts count as 0).
        /// </summary>
        public static bool CheckAppOutOfDate(string currentVersion, string minimumSupportedVersion)
        {
            var current = Parts(currentVersion);
            var minimum = Parts(minimumSupportedVersion);
            for (int i = 0; i < Math.Max(current.Length, minimum.Length); i++)
            {
                var c = i < current.Length ? current[i] : 0;
                var m = i < minimum.Length ? minimum[i] : 0;
                if (c != m)
                    return c < m;
            }
            return false;
        }

        static int[] Parts(string version) =>
            (version ?? "").Split('.').Select(p => int.TryParse(p, out var n) ? n : 0).ToArray();
    }
}
