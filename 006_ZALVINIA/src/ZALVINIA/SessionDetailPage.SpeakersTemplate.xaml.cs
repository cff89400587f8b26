/*
 * Makes the speakers list render each row as a ViewCell around a new speaker item view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZALVINIA
{
    public partial class SessionDetailPage : ContentPage
    {
        void InitializeSpeakersListTemplate()
        {
            // The factory runs for each cell the list creates, so rows never share views.
            SpeakersList.ItemTemplate = new DataTemplate(() =>
            {
                var labelTemplate = new ZALVINIA.Views.Navigation.Templates.SessionSpeakerListItemTemplate();
                var viewCell = new ViewCell();
                // Each cell gets its own name scope, so names inside one row resolve apart from
                // other rows.
                NameScope.SetNameScope(viewCell, new NameScope());
                viewCell.View = labelTemplate;
                return viewCell;
            });
        }
    }
}
