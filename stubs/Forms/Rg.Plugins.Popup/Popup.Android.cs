// Stand-in for Rg.Plugins.Popup's Android start-up and back-button calls (Popup.Init(Context,
// Bundle), Popup.SendBackPressed): the activity and bundle are typed object so that this Forms-side
// stand-in needs no Android type. Back closes the open popup (the top modal page, when it is a
// PopupPage); with none open it runs the activity's own back handling.
using System;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static void Init(object context, object bundle) { }

        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            if (Application.Current?.MainPage?.Navigation.ModalStack.LastOrDefault() is PopupPage)
            {
                PopupNavigation.PopAsync();
                return true;
            }
            backPressedHandler?.Invoke();
            return false;
        }
    }
}
