/*
 * Popup content whose confirm and X buttons each disable themselves and forward the click to a
 * handler assigned by the owner, with this view as sender.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FindAFriend.Resx;

namespace FindAFriend.Views.PopupDialogs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfirmSharingView : ContentView
	{
		public EventHandler ConfirmButtonEventHandler { get; set; }
		public EventHandler CancelButtonEventHandler { get; set; }

		public bool Result{ get; set; }
		public bool DontShowAgain { get; set; }

		public ConfirmSharingView()
		{
			InitializeComponent();
			ConfirmButton.Clicked += ConfirmButton_Clicked;
			XButton.Clicked += CancelButton_Clicked;
			// Lets the XAML bind straight to Result and DontShowAgain on this view.
			BindingContext = this;
		}

		void ConfirmButton_Clicked(object sender, EventArgs e)
		{
			// Disabling before invoking stops a repeat tap from firing the handler twice; nothing
			// here re-enables it.
			ConfirmButton.IsEnabled = false;
            ConfirmButtonEventHandler?.Invoke(this, e);
		}

		void CancelButton_Clicked(object sender, EventArgs e)
		{
            XButton.IsEnabled = false;
            CancelButtonEventHandler?.Invoke(this, e);
		}
	}
}
