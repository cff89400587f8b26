/*
 * Builds a person action sheet bound to one LocationSharingFriend and turns taps on its close
 * button and three labels into calls of public EventHandler properties that the owning code
 * assigns. The view itself takes no action; each handler invoked receives this view as sender.
 * Whichever handlers are left unset make their taps do nothing.
 */
using System;
using Meridian.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FindAFriend.Views.PopupDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomisedPersonActionSheetView : ContentView
    {
        public CustomisedPersonActionSheetView(LocationSharingFriend lsf)
        {
            InitializeComponent();
            // XAML bindings in this view read their values from the friend passed in.
            BindingContext = lsf;

            XButton.Clicked += CancelButton_Clicked;
            var viewOnMapTgr = new TapGestureRecognizer();
            // The lambda passes null for both arguments, so subscribers get null EventArgs rather
            // than the tap's arguments.
            viewOnMapTgr.Tapped += (s, e) => ViewOnMap_Clicked(null, null);
            ViewOnMapLabel.GestureRecognizers.Add(viewOnMapTgr);
            var getDirectionsTap = new TapGestureRecognizer();
            getDirectionsTap.Tapped += (s, e) => GetDirections_Clicked(null, null);
            GetDirectionsLabel.GestureRecognizers.Add(getDirectionsTap);
            var removePersonTgr = new TapGestureRecognizer();
            removePersonTgr.Tapped += (s, e) => RemovePerson_Clicked(null, null);
            RemovePersonLabel.GestureRecognizers.Add(removePersonTgr);
        }

        #region Properties

        /// <summary>
        /// Assign these after construction; taps only call handlers that are set at tap time.
        /// </summary>
        public EventHandler ViewOnMapEventHandler { get; set; }
        public EventHandler GetDirectionsEventHandler { get; set; }

        public EventHandler RemovePersonEventHandler { get; set; }

        public EventHandler CancelButtonEventHandler { get; set; }

        public string SelectionResult { get; set; }

        #endregion

        void InputEntryOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            // A null selected item stores null.
            SelectionResult = (string)selectedItemChangedEventArgs.SelectedItem;
        }

        void ViewOnMap_Clicked(object sender, EventArgs e)
        {
            ViewOnMapEventHandler?.Invoke(this, e);
        }


        void GetDirections_Clicked(object sender, EventArgs e)
        {
            GetDirectionsEventHandler?.Invoke(this, e);
        }
        void RemovePerson_Clicked(object sender, EventArgs e)
        {
            RemovePersonEventHandler?.Invoke(this, e);
        }

        void CancelButton_Clicked(object sender, EventArgs e)
        {
            CancelButtonEventHandler?.Invoke(this, e);
        }
    }
}
