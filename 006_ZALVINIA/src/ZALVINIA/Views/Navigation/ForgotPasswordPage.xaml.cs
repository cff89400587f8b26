/*
 * Hosts the forgot-password form and connects it to its view model. The constructor binds the page
 * and wires the view model's callbacks to local handlers. A success notice shows an alert, deletes
 * the stored credentials through the dependency service, and then goes back. A failure shows a
 * warning alert.
 */
using System;

using ZALVINIA.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPasswordPage : ModalPopupDismissRendererPage
	{
		ForgotPassworViewModel vm;

		public ForgotPasswordPage()
		{
			InitializeComponent();

			NavigationPage.SetHasNavigationBar(this, false);

			Title = AppResources.ForgotPassword;
			vm = new ForgotPassworViewModel();
			vm.DisplayInValidPrompt += DisplayInValidPrompt;
			vm.DisplayValidPrompt += DisplayValidPrompt;
			vm.BackAction += BackAction;
			this.BindingContext = vm;
		}

		/// <summary>
		/// This overload chains to the parameterless constructor first, so vm exists before the
		/// email is prefilled.
		/// </summary>
		public ForgotPasswordPage(string userName) : this()
		{
            vm.EmailAddress = userName;
		}

		void DisplayAlertMessageCallback(LoginShared.AppUser appUser, Meridian.DisplayAlertMessage displayAlertMessage)
		{			
			DisplayAlert(displayAlertMessage.Title, displayAlertMessage.Message, displayAlertMessage.Accept);
		}

        protected override async void OnAppearing()
        {
            base.OnAppearing();
		}

        async void OnCloseButtonClicked(object sender, EventArgs args)
		{ 
			await Navigation.PopModalAsync();
		}

        /// <summary>
        /// Returns true only when the page directly beneath the top of the stack is a TPage. For
        /// example, with three pages it checks index 1, and with one or zero pages it returns
        /// false.
        /// </summary>
        public static bool IsPageInNavigationStack<TPage>(INavigation navigation) where TPage : Page
        {
            // Check the navigation stack
            if (navigation.NavigationStack.Count > 1)
            {
                var previousPage = navigation.NavigationStack[navigation.NavigationStack.Count - 2];
                if (previousPage is TPage)
                {
                    return true;
                }
            }

            return false;
        }

		/// <summary>
		/// The returned task is not awaited, so this handler returns before the alert is dismissed.
		/// </summary>
		void DisplayValidPrompt(string s)
		{
			AlertAndClose(s);
		}

		/// <summary>
		/// The alert is awaited first, so credentials are deleted and the page goes back only after
		/// the user taps Ok.
		/// </summary>
		async Task AlertAndClose(string s)
		{
			await DisplayAlert("Info", s, "Ok");
			LoginShared.Interfaces.ICredentials credentials = DependencyService.Get<LoginShared.Interfaces.ICredentials>();
			credentials.DeleteCredentials();
			OnBackButtonPressed();
		}

		void DisplayInValidPrompt (string s)
		{
			DisplayAlert("Warning", s, "Ok");
		}

        void BackAction ()
		{
			OnBackButtonPressed();
		}
    }
}
