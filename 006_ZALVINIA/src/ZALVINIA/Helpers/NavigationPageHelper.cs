/*
 * Wraps pages in a navigation page with white bar text that calls Cleanup on each page leaving the
 * stack that implements ICleanupPage.
 */
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
    public static class NavigationPageHelper
    {
        public static NavigationPage Create(Page page)
        {
            return new ExtNavigationPage(page) { BarTextColor = Color.White };
        }

    }

    public class ExtNavigationPage : NavigationPage
    {
        public ExtNavigationPage() : base()
        {
            Init();
        }

        public ExtNavigationPage(Page content) : base(content)
        {
            Init();
        }

        void Init()
        {
            // A single pop reports just the one removed page.
            Popped += (sender, e) =>
            {
                if (e.Page is ICleanupPage page)
                    page.Cleanup();
            };
            // A pop to root (Home, the side menu) removes every page above the root at once.
            PoppedToRoot += (sender, e) =>
            {
                // The args are cast to PoppedToRootEventArgs to reach the full list of removed
                // pages.
                foreach (var popped in ((PoppedToRootEventArgs)e).PoppedPages)
                    if (popped is ICleanupPage page)
                        page.Cleanup();
            };
        }

    }
}
