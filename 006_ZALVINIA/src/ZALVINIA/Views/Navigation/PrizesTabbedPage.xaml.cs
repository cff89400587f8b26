/*
 * Builds a two-tab page with a prizes tab and a second content tab, colouring the bar and
 * background from the app's shared "AccentColor" resource. The constructor fills the tabs before
 * anything reads them. While the page is visible, each tab change resets the icons by tab title,
 * marks the old tab's binding context as not selected and the new one as selected, then raises
 * UpdateIcons. The index of the chosen tab is kept so that SetPage can select it again the next
 * time the page appears.
 */
using Platform;
using System;
using ZALVINIA.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrizesTabbedPage : TabbedPage, ITabPageUpdate
    {
        Page currentPage;
        public event EventHandler UpdateIcons;
        /// <summary>
        /// -1 means the change handler has not yet run, which tells SetPage to fall back to the
        /// first tab.
        /// </summary>
        public int CurrentTabPage = -1;
        private int childIndex = 0;

        public PrizesTabbedPage()
        {
            InitializeComponent();

            // Throws if the resource is missing or is not a Color.
            BarBackgroundColor = (Color)Application.Current.Resources["AccentColor"];
            BackgroundColor = (Color)Application.Current.Resources["AccentColor"];

            LoadData();
            Title = Resx.AppResources.WinAtZALVINIA + "  " + Resx.AppResources.and + " " + Resx.AppResources.Mdf;
            // Must follow LoadData, because Children is empty before it and Children[0] would be
            // out of range.
            currentPage = Children[childIndex];
        }
        void LoadData()
        {
            Children.Add(new PrizesPage
            {
                Title = Resx.AppResources.WinAtZALVINIA,
                Icon = "trophy_white.png"
            });

            Children.Add(new KcAndMdf
            {
                Title = Resx.AppResources.Mdf,
                Icon = "optimization_grey.png",
            });
            // On iOS the PNG icons are replaced with images rendered from SVG at height 30, with
            // black mapped to white.
            if (Device.RuntimePlatform == Device.iOS)
            {
                Children[0].Icon = new XamSvg.XamForms.SvgImageSource
                {
                    Svg = "res:images.trophy",
                    Height = 30,
                    ColorMapping = "000000=FFFFFF"
                }.CreateFileImageSource();
                Children[1].Icon = new XamSvg.XamForms.SvgImageSource
                {
                    Svg = "res:images.optimization",
                    Height = 30,
                    ColorMapping = "000000=FFFFFF"
                }.CreateFileImageSource();
            }
        }
        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            foreach (Page page in Children)
            {
                if (page.Title == Resx.AppResources.WinAtZALVINIA)
                {
                    page.Icon = "trophy_white.png";
                }
                if (page.Title == Resx.AppResources.KcAndMdf)
                {
                    page.Icon = "optimization_grey.png";
                }
            }

            IIconChange iix;

            // For example, choosing the second tab gives 1, which SetPage later uses to reselect
            // that tab.
            var index = Children.IndexOf(this.CurrentPage);
            CurrentTabPage = index;
            // currentPage still holds the previously selected tab here, so it is cleared before
            // the field moves to the new tab.
            iix = currentPage.BindingContext as IIconChange;
            if (iix != null) iix.IsSelected = false;
            currentPage = this.CurrentPage;
            iix = currentPage.BindingContext as IIconChange;
            if (iix != null) iix.IsSelected = true;
            UpdateIcons?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The handler is attached only while the page is visible and removed in
            // OnDisappearing, so repeated appearances do not attach it more than once.
            CurrentPageChanged += OnCurrentPageChanged;
            SetPage();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CurrentPageChanged -= OnCurrentPageChanged;
        }

        void SetPage()
        {
            if (CurrentTabPage == -1)
            {
                Children[0].Icon = new FileImageSource { File = "trophy_white.png" };
                Children[1].Icon = new FileImageSource { File = "optimization_grey.png" };
                childIndex = 0;
            }
            else
            {
                Children[0].Icon = new FileImageSource { File = "trophy_white.png" };
                childIndex = CurrentTabPage;
            }
            // If this page differs from the current one, the change raises CurrentPageChanged,
            // which reaches the handler just attached in OnAppearing.
            this.CurrentPage = Children[childIndex];
        }
    }
}
