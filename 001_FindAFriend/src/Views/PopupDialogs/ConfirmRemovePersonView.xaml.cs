/*
 * Popup content that shows a message and confirm button for one friend, and passes confirm and
 * X-button clicks on to handlers the caller assigns, with this view as sender.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Meridian.Models;

namespace FindAFriend.Views.PopupDialogs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfirmRemovePersonView : ContentView
	{
		#region Properties 

		public EventHandler ConfirmButtonEventHandler { get; set; }
		public EventHandler CancelButtonEventHandler { get; set; }

		public bool Result { get; set; }

		#endregion Properties 

		#region Constructors 

		public ConfirmRemovePersonView(string titleText, string messageText, string confirmButtonText, LocationSharingFriend lsf)
		{
			InitializeComponent();
			// Bindings in this view resolve against the given friend.
			BindingContext = lsf;
			MessageLabel.Text = messageText;
			ConfirmButton.Text = confirmButtonText;

			ConfirmButton.Clicked += ConfirmButton_Clicked;
			// The X button serves as the cancel action.
			XButton.Clicked += CancelButton_Clicked;
		}	

		#endregion Constructors 

		#region Methods 

		private void ConfirmButton_Clicked(object sender, EventArgs e)
		{
			// If no handler has been assigned, the click does nothing.
			ConfirmButtonEventHandler?.Invoke(this, e);
		}

		private void CancelButton_Clicked(object sender, EventArgs e)
		{
			CancelButtonEventHandler?.Invoke(this, e);
		}

		#endregion Methods 
	}
}
