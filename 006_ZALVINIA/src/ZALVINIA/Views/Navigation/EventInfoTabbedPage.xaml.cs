/*
 * Hosts two event-information tabs, General Info and Agendas, each an EventInfoListPage with its
 * own view model. On appearing it listens for tab changes, restores the last selected tab through
 * SetPage and checks storage permissions. On disappearing it stops listening. Each tab change
 * resets the icons, stores the new index in CurrentTabPage, moves the IsSelected flag from the old
 * tab's binding context to the new one, and raises UpdateIcons.
 */
using ZALVINIA.ViewModels;
using ZALVINIA.Helpers;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

using System;
using Xamarin.Essentials;
using ZALVINIA.Resx;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventInfoTabbedPage : TabbedPage, ITabPageUpdate
    {
        private Page currentPage;
        /// <summary>
        /// -1 means no tab change has been recorded yet, so SetPage falls back to the first tab.
        /// </summary>
        public int CurrentTabPage = -1;

        // initial value is 0 (General Info)
        private int childIndex = 0;

        public EventInfoTabbedPage()
        {
            InitializeComponent();
            this.BackgroundColor = (Color)Application.Current.Resources["BasePageColor"];
            
            LoadData();
            Title = AppResources.EventInfo;
            // Must run after LoadData so that Children is filled; OnCurrentPageChanged reads this
            // page's BindingContext before replacing it.
            currentPage = Children[childIndex];
        }

        void LoadData()
        {

            Children.Add(new EventInfoListPage(new EventInfoViewModel("general_info")) { Title = AppResources.GeneralInfo, IconImageSource = "general_info_wht.png" });
            Children.Add(new EventInfoListPage(new EventInfoViewModel2("calendar1")) { Title = AppResources.Agendas, IconImageSource = "calendar1_gry.png" });
            // On iOS the PNG icon names are replaced with images rendered from SVG resources at
            // height 30.
            if (Device.RuntimePlatform == Device.iOS)
            {
                Children[0].IconImageSource = new XamSvg.XamForms.SvgImageSource { Svg = "res:images.general_info", Height = 30, ColorMapping = "000000=FFFFFF" }.CreateFileImageSource();
                Children[1].IconImageSource = new XamSvg.XamForms.SvgImageSource { Svg = "res:images.calendar-black", Height = 30, ColorMapping = "000000=FFFFFF" }.CreateFileImageSource();
            }
        }   

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribing here and unsubscribing in OnDisappearing keeps one handler attached per
            // appearance; SetPage then assigns CurrentPage, which may raise the event.
            CurrentPageChanged += OnCurrentPageChanged;
            SetPage();
            PermissionsHelper.CheckStoragePermissions();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CurrentPageChanged -= OnCurrentPageChanged;
        }

        public event EventHandler UpdateIcons;
        private void OnCurrentPageChanged(object sender, EventArgs e)
        {
            // Children are matched by localized title, so a child with any other title keeps its
            // icon.
            foreach (var page in Children)
            {
                if (page.Title == AppResources.GeneralInfo)
                {
                    page.IconImageSource = "general_info_wht.png";
                }
                if (page.Title == AppResources.Agendas)
                {
                    page.IconImageSource = "calendar1_wht.png";
                }
            }

            var index = Children.IndexOf(CurrentPage);
            CurrentTabPage = index;

            // Switching from tab 0 to tab 1 clears IsSelected on the first tab's model and sets it
            // on the second.
            if (currentPage.BindingContext is Platform.IIconChange x) x.IsSelected = false;
            currentPage = CurrentPage;
            if (currentPage.BindingContext is Platform.IIconChange y) y.IsSelected = true;

            UpdateIcons?.Invoke(this, EventArgs.Empty);
        }

        void SetPage()
        {
            // Both branches set PNG file icons, which replace the SVG icons built in LoadData on
            // iOS.
            if (CurrentTabPage == -1)
            {
                Children[0].IconImageSource = new FileImageSource { File = "general_info_wht.png" };
                Children[1].IconImageSource = new FileImageSource { File = "calendar1_wht.png" };
                childIndex = 0;
            }
            else
            {
                Children[0].IconImageSource = new FileImageSource { File = "general_info_wht.png" };
                childIndex = CurrentTabPage;
            }
            CurrentPage = Children[childIndex];
        }
    }
}
