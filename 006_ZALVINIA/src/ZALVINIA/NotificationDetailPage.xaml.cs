/*
 * Shows a detail page, titled "Inbox", that hands its Navigation to a DetailViewModel and binds to
 * it. While the user scrolls, the page slides, fades and shrinks a header image. When the page
 * appears, it records the modal stack and shows a button grid if any modal page is open. The back
 * handler then uses that record to pop either a modal page or a normal navigation page.
 */
using System;
using ZALVINIA.Helpers;
using UXDivers.Artina.Shared;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class NotificationDetailPage : ContentPage
    {
        public System.Collections.Generic.IReadOnlyList<Page> IsModal;
        /// <summary>
        /// The parameterless constructor passes a new DetailViewModel to the main constructor, so
        /// both paths set navigation, binding context and title the same way.
        /// </summary>
        public NotificationDetailPage() : this(new DetailViewModel())
        {

        }
        public NotificationDetailPage(DetailViewModel viewModel)
        {
            InitializeComponent();
            // The view model gets this page's Navigation before binding, so it can navigate from
            // this page.
            viewModel._navigation = Navigation;
            this.BindingContext = viewModel;
            Title = "Inbox";
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // IsModal is assigned only here, so BackBtn relies on OnAppearing having run first.
            IsModal = Navigation.ModalStack;
            if (IsModal.Count > 0)
            {
                ButtonGrid.IsVisible = true;
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        public void OnScroll(object sender, ScrolledEventArgs e)
        {
            var headerHeight = img.Height * 2;
            var max = layeringGrid.Height - outerScrollView.Height;
            var min = headerHeight - outerScrollView.Height;
            // Example: img.Height 100 gives headerHeight 200. A layeringGrid of 1000 and a scroll
            // view of 600 give max 400 and min -400. At ScrollY 100 the offset is 100 + 400 × 0.25
            // = 200.
            var imgTOpacity = outerScrollView.ScrollY - (min) * (outerScrollView.ScrollY / max);
            if (imgTOpacity < 0)
            {
                imgTOpacity = 0;
            }
            else
            {
                if (img.TranslationY > img.Height)
                    imgTOpacity = img.Height;
                else if (img.TranslationY > outerScrollView.ScrollY)
                    img.TranslationY = outerScrollView.ScrollY;

            }

            // At an offset equal to headerHeight the image is fully transparent and the header is
            // at half scale, for example 200 of 200 gives opacity 0 and scale 0.5.
            img.TranslationY = imgTOpacity;
            img.Opacity = 1 - (imgTOpacity / headerHeight);
            headers.Scale = 1 - (imgTOpacity / (headerHeight * 2));

        }

        public void OnMore(object sender, EventArgs e)
        {

        }

        public void OnDelete(object sender, EventArgs e)
        {

        }

        public void OnItemTapped(object sender, System.EventArgs e)
        {

        }
        private void BackBtn(object sender, EventArgs e)
        {
            if (IsModal.Count > 0)
            {
                Navigation.PopModalAsync();
            }
            else
            {
                Navigation.PopAsync();
            }
        }
    }
}
