using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DataStores;
using Shared.Models;
using Acr.UserDialogs;
using Xamarin.Forms.Internals;
using Xamarin.Forms;

namespace ZALVINIA.ViewModels
{
	/// <summary>
	/// Collects a star rating, comments and an e-mail, then saves them as one AppFeedback after the
	/// user confirms.
	/// </summary>
	public class ApplicationFeedbackViewModel : BaseViewModel
    {
		public byte? _contentRating;
        public string _contentComments;
        public string _emailContent;

        public INavigation Navigation { get; set; }

		public byte? ContentRating
        {
		    get { return _contentRating; }
		    set { SetProperty(ref _contentRating, value); }
        }

        public string ContentComments
        {
            get { return _contentComments; }
            set { SetProperty(ref _contentComments, value); }
        }

        public string EmailContent
        {
            get { return _emailContent; }
            set { SetProperty(ref _emailContent, value); }
        }

        /// <summary>
        /// Gets the send feedback command.
        /// </summary>
        /// <value>The send feedback command.</value>
        public ICommand SendFeedbackCommand { get; private set; }
		
		public ApplicationFeedbackViewModel()
		{
			SendFeedbackCommand = new Command(async () => await SendFeedback());

			// Set initial value to 1 - but have to do in a timer after slider is completed loading or it will set back to 0
			ContentRating = 1;
			// Runs once on the UI timer after the slider loads; returning false stops it, so the
			// rating lands on 0 and a 0 rating counts as "nothing entered".
			Device.StartTimer(TimeSpan.FromMilliseconds(1),
				() => {
					ContentRating = 0;
					return false;
				});
		}

		/// <summary>
		/// Sends the feedback.
		/// </summary>
		async Task SendFeedback()
		{
			try
			{
				IsBusy = true;

				// A rating of 0 means the slider was never moved, so no dialog or save happens and
				// the user is told to pick a value instead.
				if (ContentRating.Value != 0)
				{
				    IsBusy = true;
				    var confirm = await UserDialogs.Instance.ConfirmAsync("Send Feedback? ", "Send Feedback", "Send", "Cancel");

				    if (confirm)
				    {
				        var service = StoreManager.Instance;

				        var appFeedback = new AppFeedback()
				        {
				            Email = this.EmailContent,
                            Rating = ContentRating ?? 1,
                            Comments = ContentComments
				        };

				        //close out - removes all elements if we try to show alert after insert
				        await Navigation.PopAsync();

				        // A failure here still reaches the catch below, but the page has already
				        // closed, so the error alert shows over the previous page.
				        await service.AppFeedbackStore.InsertAsync(appFeedback);

				        // display thank you message
				        await UserDialogs.Instance.AlertAsync("Thank you for your feedback!", "Feedback Sent", "Ok");
				    }
				}
				else
				{
				    UserDialogs.Instance.Alert("Please enter a comment in the text field and select a value (1-5) in the slider above.", "No Feedback Entered", "Ok");
				}
			}
			catch (Exception e)
			{
				var error = e;
				UserDialogs.Instance.Alert(error.ToString(), "Error", "ok");
			}
			finally
			{
				// Clears the busy flag whether the feedback was sent, cancelled, rejected or
				// failed.
				IsBusy = false;
			}
		}
    }
}
