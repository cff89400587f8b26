/*
 * A list cell that shows a CategoryCellView and is 50 units tall on UWP and 44 on other platforms.
 */
using Xamarin.Forms;

namespace ZALVINIA.Views.Common
{
    public class CategoryCell : ViewCell
    {

        public CategoryCell()
        {
            if (Device.RuntimePlatform == "UWP")
                Height = 50;
            else
                Height = 44;
            this.View = new CategoryCellView();
        }


    }
}
