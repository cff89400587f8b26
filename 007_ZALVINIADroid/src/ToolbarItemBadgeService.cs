using System.Collections.Generic;
using Android.Graphics;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZALVINIA.Helpers;

namespace ZALVINIA.Droid
{
    /// <summary>
    /// Colours the icons of the activity's toolbar, where the page's toolbar items are shown (the first count).
    /// </summary>
    public class ToolbarItemBadgeService : IToolbarItemBadgeService
    {
        public void SetIconColor(Page page, IList<ToolbarItem> items, int count, Xamarin.Forms.Color color)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var menu = CrossCurrentActivity.Current.Activity?.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar)?.Menu;
                for (int i = 0; menu != null && i < menu.Size() && i < count; i++)
                    menu.GetItem(i).Icon?.SetColorFilter(color.ToAndroid(), PorterDuff.Mode.SrcIn);
            });
        }
    }
}
