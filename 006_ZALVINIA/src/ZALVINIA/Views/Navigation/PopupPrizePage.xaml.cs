/*
 * Shows a popup bound to the given PrizeContent; every button and cancel handler dismisses it by
 * popping the top popup with animation.
 */
using System;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ZALVINIA.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupPrizePage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public PopupPrizePage(PrizeContent param)
        {
            InitializeComponent();
            BindingContext = param;
            // Tapping outside the popup also dismisses it.
            CloseWhenBackgroundIsClicked = true;

        }

        private void EditButton_Clicked(object sender, EventArgs e)
        {
            // Both buttons only close the popup; neither edits nor confirms anything.
            OnClose(null, null);
        }
        private void ConfirmButton_Clicked(object sender, EventArgs e)
        {
            OnClose(null, null);
        }
        public void OnClose(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the handler returns before the pop animation
            // finishes.
            PopupNavigation.PopAsync(true);
        }
        public void OnCancel(object sender, EventArgs e)
        {
            PopupNavigation.PopAsync(true);
        }

        protected override void OnAppearingAnimationEnd()
        {
            // Fades content to full opacity over 250 ms.
            Content.FadeTo(1, 250);
        }

        protected override void OnDisappearingAnimationBegin()
        {
            Content.FadeTo(1, 250);
        }

    }
}
