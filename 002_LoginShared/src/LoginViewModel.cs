/*
 * Holds the login form's email, password and loading flag for data binding, and passes a
 * LoginManager's login outcomes to callbacks the view supplies. SubmitCommand runs OnSubmit, which
 * calls LoginManager.Login with the stored email and password, and LoadCreds asks the manager to
 * load cached credentials for the email. The manager's Success and Failure events become calls to
 * DisplayValidLoginPrompt, DisplayLoginError and ProcessLoginResults. Setters raise
 * PropertyChanged so bound controls refresh. A LoginManager must be assigned before loading or
 * submitting.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace LoginShared
{
    public class LoginViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged implementation

        /// <summary>
        /// The view assigns these callbacks, and each one is null-checked before it is called, so
        /// any of them may be left unset.
        /// </summary>
        public System.Action<string, bool> DisplayLoginError;
        public System.Action DisplayInvalidLoginPrompt;
        public System.Action DisplayValidLoginPrompt;
        public System.Action<List<LoginResult>, bool> ProcessLoginResults;
        
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Fields
        bool userValid;
        string emailAddress;
        string password;
        LoginManager loginManager;
        bool isLoading;
        #endregion

        #region Public Methods

        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value;
                OnPropertyChanged("EmailAddress");
            }
        }

        public string Password
        {
            get { return password; }
            set { password = value;
                OnPropertyChanged("Password");
            }
        }

        public ICommand SubmitCommand { get; protected set; }

        public LoginManager LoginManager
        {
            get { return loginManager; }
            set
            {
                // The handlers are attached right after storing the manager, so its Success and
                // Failure events reach this view model from then on.
                loginManager = value;
                this.LoginManager.Success += LoginManager_Success;
                this.LoginManager.Failure += LoginManager_Failure;
            }
        }

        public bool IsLoading
        {
            get { return isLoading; }
            set { isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }
        #endregion



        public void OnPropertyChanged(string propertyName)
                {
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }

                /// <summary>
                /// Chaining to the parameterless constructor creates SubmitCommand and sets
                /// IsLoading to false before the manager's events are hooked up.
                /// </summary>
                public LoginViewModel(LoginManager loginManager) : this()
                {
                    this.LoginManager = loginManager;
                }

        public LoginViewModel()
        {
            SubmitCommand = new Command(OnSubmit);
                    IsLoading = false;
        }

        private void LoginManager_Failure(object sender, LoginResults results)
        {
            if (DisplayLoginError!=null)
            {
                // Only the first result's message is shown; if there are no results or the message
                // is empty, the generic text is used instead.
                var message = results.Results.FirstOrDefault()?.Message;
                if (string.IsNullOrEmpty(message))
                    message = "An error occurred";
                // SupressMessage is passed along unchanged, so the view decides whether to show
                // the message.
                DisplayLoginError(message, results.SupressMessage);
            }

            if (ProcessLoginResults!=null)
            {
                this.ProcessLoginResults(results.Results, results.SupressMessage);
            }
        }


        private void LoginManager_Success(object sender, LoginResults results)
        {
            if (DisplayValidLoginPrompt != null)
            {
                DisplayValidLoginPrompt();
            }
        }




        public async Task LoadCreds()
        {
            await OnLoad();
        }

        public async Task LogOut()
        {
            await this.LoginManager.LogOut();
        }

        /// <summary>
        /// IsLoading is set first and is only cleared here when the manager is missing or
        /// LoadCachedCredentials returns false; on true it stays set.
        /// </summary>
        async Task OnLoad()
        {
            IsLoading = true;

            if (this.LoginManager == null)
            {
                IsLoading = false;
                throw new NullReferenceException("LoginManager is null");
            }
            else
            {
                if (!await this.LoginManager.LoadCachedCredentials(this.emailAddress))
                {
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// This is async void because Command takes a plain Action. IsLoading follows the same rule
        /// as in OnLoad and is only cleared when Login returns false.
        /// </summary>
        public async void OnSubmit()
        {
            IsLoading = true;
            if (!await this.LoginManager.Login(this.emailAddress, this.password))
            {
                IsLoading = false;
            }
        }
    }
}
