/*
 * Builds the feedback page around one ApplicationFeedbackViewModel, which is both its binding
 * context and its holder of the page's Navigation, and fills the labels with localized text. The
 * rating slider snaps to whole steps, and a value label slides along its track after each change
 * and after each layout. GetPageAsync separately builds a ProfilePage for a Speaker.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System;
using System.Threading.Tasks;
using ZALVINIA.Interfaces;
using ZALVINIA.Resx;
using ZALVINIA.Sessions;
using ZALVINIA.ViewModels;
using ZALVINIA.ViewModels.Extensions;
using ZALVINIA.Views.Cells;

using Shared.Models;
using Shared.Extensions;

namespace ZALVINIA.Views.Navigation
{
    public partial class ApplicationFeedbackPage : ContentPage
    {
        private readonly ApplicationFeedbackViewModel fbvm = new ApplicationFeedbackViewModel();
        public ApplicationFeedbackPage ()
        {
            InitializeComponent ();

            this.BindingContext = fbvm;
            Title = AppResources.ApplicationFeedback;            

            // Handed over after the binding is set so the view model can push or pop pages itself.
            fbvm.Navigation = Navigation;

            PleaseRateThisAppFrom1to5.Text = AppResources.PleaseRateThisAppFrom1to5;
            CommentsOnApp.Text = AppResources.CommentsOnApp;

            HowWasExperience.Text = AppResources.HowWasYourExperience;
            FeatureRequest.Text = AppResources.FeatureRequests;
            EmailRequest.Text = AppResources.EmailRequest;
        }

        /// <summary>
        /// Step size for snapping; 1 keeps ratings at whole numbers.
        /// </summary>
        double StepValue = 1;

        private void OnSliderValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Example: a raw value of 3.6 gives 3.6 / 1 = 3.6, rounded to 4, so the slider is set
            // to 4.
            var newStep = Math.Round(e.NewValue / StepValue);

            ContentRatingSlider.Value = newStep * StepValue;
            lblText.Text = ContentRatingSlider.Value.ToString();
            // Moves the label to value × (width − 30) / maximum; with width 330, maximum 5 and
            // value 4 that is 4 × 60 = 240 units, over 70 ms.
            lblText.TranslateTo(ContentRatingSlider.Value * ((ContentRatingSlider.Width-30) / ContentRatingSlider.Maximum), 0, 70);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // The slider width is only known after layout, so the label is placed again here with
            // the same formula, over 150 ms.
            lblText.TranslateTo(ContentRatingSlider.Value * ((ContentRatingSlider.Width -30)/ ContentRatingSlider.Maximum), 0, 150);
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = ((ListView)sender).SelectedItem as Speaker;
        }

        public static async Task<Page> GetPageAsync(Speaker item)
        {
            // get a view model with their information IN it!
            var vm = await ProfileViewModel.CreateAsync(item);

            // return the new page with the person's information
            return new ProfilePage(vm);
        }
    }
}
