using Xamarin.Forms;

namespace FindAFriend
{
    public partial class TabControlCustomResources
    {
        /// <summary>
        /// Loads CustomDefaultTabItemTemplate's content: the tab item view built in root.
        /// </summary>
        private class TabItemTemplateLoader
        {
            public TabControlCustomResources root;
            public object[] parentValues;

            public object LoadDataTemplate()
            {
                return root.CreateTabItemView();
            }
        }
    }
}
