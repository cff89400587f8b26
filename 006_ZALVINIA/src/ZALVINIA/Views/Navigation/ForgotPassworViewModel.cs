/*
 * Backs the forgot-password form. Submit sends the bound email address to the store manager's
 * password reset call. On success it passes a fixed notice to DisplayValidPrompt, and on any
 * exception it passes the exception message to DisplayInValidPrompt. Cancel invokes BackAction,
 * and the hosting page must assign all three callbacks before either command runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ZALVINIA.ViewModels;
using Xamarin.Forms;

namespace ZALVINIA.Views.Navigation
{
    class ForgotPassworViewModel: BaseViewModel
    {
        private string emailAddress;

        public string EmailAddress
        {
            get { return emailAddress; }
            set
            {
                emailAddress = value;
                RaisePropertyChanged();
            }
        }

		public ICommand SubmitCommand { get; protected set; }
		public ICommand CancelCommand { get; protected set; }
		/// <summary>
		/// The view model never shows UI itself; these delegates hand text to the page, which
		/// decides how to present it.
		/// </summary>
		public Action<string> DisplayValidPrompt;
		public Action<string> DisplayInValidPrompt;
        public Action BackAction;

		public ForgotPassworViewModel()
		{
            SubmitCommand = new Command(OnSubmit);
            CancelCommand = new Command(OnCancel);
		}

		void OnCancel()
		{
            BackAction.Invoke();
		}

		async void OnSubmit()
		{
			var sm = DataStores.StoreManager.Instance;

            // Both catch blocks swallow the exception, so IsBusy is always reset below whether the
            // reset call succeeds or fails.
            IsBusy = true;
			try
			{
				await sm.ForgotPasswordAsync(this.EmailAddress);
                // The wording is the same whether or not an account matched, so the form never
                // reveals which addresses exist.
                var item = "If the given email matches an account, a password reset email has been sent with further instructions for resetting your password.";
				DisplayValidPrompt.Invoke(item);
			}
			catch (Microsoft.WindowsAzure.MobileServices.MobileServiceInvalidOperationException exM)
			{
				DisplayInValidPrompt(exM.Message);
			}
			catch (Exception ex)
			{
				DisplayInValidPrompt(ex.Message);
			}
			IsBusy = false;
		}
	}
}
