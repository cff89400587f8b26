/*
 * Declares a resource dictionary whose entries come from the linked XAML file, which is compiled
 * ahead of time and loaded when an instance is constructed.
 */
using UXDivers.Artina.Shared;
using UXDivers.Artina.Shared.Tab;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using Xamarin.Forms.Internals;
using Rg.Plugins.Popup.Pages;

namespace FindAFriend {
    [XamlFilePath("Views\\Resources\\TabControlCustomResources.xaml")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabControlCustomResources : Xamarin.Forms.ResourceDictionary {
        public TabControlCustomResources() {
            // Fills this dictionary from the XAML file; without this call the instance holds no
            // resources.
            InitializeComponent();
        }
    }
}
