/*
 * Shows a detail screen for one item, built from either a DetailViewModel or a PlacemarkViewModel.
 * Each constructor loads the XAML, makes the view model the binding context and gives it a
 * reference back to the page. It then sets visibility, padding and text of named elements from the
 * model's content. Each time the page appears, it checks location permissions. While the outer
 * scroll view scrolls, OnScroll moves the header image down, fades it and shrinks the headers in
 * step with the offset.
 */
using System;
using Microsoft.AppCenter.Analytics;
using ZALVINIA.Helpers;
using ZALVINIA.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    public partial class DetailPage : ContentPage
    {
        private Meridian.Models.GenModel todoItem;
        private Meridian.Models.SinglePlacemark singlePlacemarkItem;
        private PlacemarkViewModel placemarkViewModel;
        /// <summary>
        /// Chains to the view-model constructor with a newly created DetailViewModel, so the page
        /// can be built with no arguments.
        /// </summary>
        public DetailPage() : this(new DetailViewModel())
        { 
        }

        public DetailPage(DetailViewModel viewModel)
        {
                 // Must come first, because the named XAML elements used below are assigned here.
                 InitializeComponent();

            BindingContext = viewModel;
            viewModel.Context = this;
            Title = viewModel.Content.Name;

            // The room location lookup runs only when the view model supplies that command, and
            // runs once per page construction.
            if (viewModel.GetRoomLocationCommand != null)
            {
                viewModel.GetRoomLocationCommand.Execute(null);
            }

            SubTitle.Text = viewModel.Content.Location;

            // With no image, the placeholder graphic replaces the overlay and 50 units of bottom
            // padding go under the image grid.
            if (viewModel.Content.Image == null)
            {
                svgImg.IsVisible = true;
                Overlay.IsVisible = false;
                ImageGrid.Padding = new Thickness(0, 0, 0, 50);
            }
        }
        public DetailPage(PlacemarkViewModel placemarkViewModel)
        {

            InitializeComponent();

            BindingContext = placemarkViewModel;
            placemarkViewModel.Context = this;
            // Content is cast to GenModel here and below, so content of any other type throws
            // InvalidCastException during construction.
            Title = ((Meridian.Models.GenModel)placemarkViewModel.Content).Name;

            DirectionsLabel.Text = Resx.AppResources.Directions;
            LocationLabel.Text = Resx.AppResources.Location;
            
            CheckInButtonStack.IsVisible = false;

            // Sponsor placemarks show the image fully opaque on white, with the overlay and
            // headers hidden.
            if (placemarkViewModel.Item is SponsorPlacemark)
            {
                Overlay.IsVisible = false;
                headers.IsVisible = false;
                img.Opacity = 1;
                ImageGrid.BackgroundColor = Color.White;
                img.BackgroundColor = Color.White;
            }

            // An item hidden on the map gets no directions section, and its row height is set to
            // zero so no gap remains.
            if (placemarkViewModel.Content.HideOnMap)
            {
                StacklayoutDirections.IsVisible = false;
                GridRowDirections.Height = 0;
            }
            else
            {
                SubTitle.Text = placemarkViewModel.Content.MapDescription;
            }

            //Hide social buttons if null
            if (!string.IsNullOrEmpty(placemarkViewModel.Social.Facebook) || !string.IsNullOrEmpty(placemarkViewModel.Social.Twitter) || !string.IsNullOrEmpty(placemarkViewModel.Social.ContactUs) || !string.IsNullOrEmpty(placemarkViewModel.Social.Website) || !string.IsNullOrEmpty(placemarkViewModel.Social.LinkedIn) || !string.IsNullOrEmpty(placemarkViewModel.Social.YouTube))
            {
                StacklayoutSocial.IsVisible = true;
            }
            else
            {
                StacklayoutSocial.IsVisible = false;
            }

            if (((Meridian.Models.GenModel)placemarkViewModel.Content).Image == null)
            {
                svgImg.IsVisible = true;
                Overlay.IsVisible = false;
                ImageGrid.Padding = new Thickness(0, 0, 0, 90);
            }

            if (((Meridian.Models.GenModel)placemarkViewModel.Content).Image != null)
            {
                MainTitle.IsVisible = false;
            }

            Facebook.Text = "\uF09A";
            Email.Text = "\uF2B6";
            LinkedIn.Text = "\uF0E1";
            YouTube.Text= "\uF167";
            Twitter.Text = "\uF099";
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only the first, so the check repeats when the user
            // returns to this page.
            PermissionsHelper.CheckLocationPermissions();
        }
        public void OnScroll(object sender, ScrolledEventArgs e)
        {

            // For example, image height 200, scroll view height 600 and grid height 1000 give
            // maxScroll 400 and maxResize -200. ScrollY 200 then yields translation 300, opacity
            // 0.25 and header scale 0.625.
            var maxYTranslation = img.Height * 2;
            var maxScroll = layeringGrid.Height - outerScrollView.Height;
            var maxResize = maxYTranslation - outerScrollView.Height;

            var translation = outerScrollView.ScrollY - (maxResize * (outerScrollView.ScrollY / maxScroll));
            // Negative translations are clamped to zero. The clamp to img.Height depends on the
            // translation left by the previous scroll event.
            if (translation < 0)
            {
                translation = 0;
            }
            else if (img.TranslationY > img.Height)
            {
                translation = img.Height;
            }
            else if (img.TranslationY > outerScrollView.ScrollY)
            {
                img.TranslationY = outerScrollView.ScrollY;
            }


            img.TranslationY = translation;
            img.Opacity = 1 - (translation / maxYTranslation);

            headers.Scale = 1 - (translation / (maxYTranslation * 2));
        }
        public void OnMore(object sender, EventArgs e)
        {

        }
        public void OnDelete(object sender, EventArgs e)
        {

        }

        public void OnItemTapped(object sender, EventArgs e)
        {

        }
    }
}
