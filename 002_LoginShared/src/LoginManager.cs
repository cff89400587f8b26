using LoginShared.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LoginShared
{
    /// <summary>
    /// Coordinates sign-in across two handler lists: every handler in LoginHandlers is run, while
    /// AnyLoginHandlers stops at the first direct success.
    /// </summary>
    public class LoginManager
    {
        static LoginManager()
        {
        }

        public static bool UserLoggedIn = false;

        public static LoginManager Instance
        {
            get;
            set;
        }

        public static AppUser AppUser { get; set; }

        public static string AuthString { get; set; }
        /// <summary>
        /// Raised only from the external-handler callbacks, once every handler in LoginHandlers (or,
        /// without it, AnyLoginHandlers) has a LoginResult.
        /// </summary>
        public event EventHandler<object> LoginStepsFinished;
        public event EventHandler<LoginResults> Success;
        public event EventHandler<LoginResults> Failure;
        /// <summary>
        /// Set by LoadCachedCredentials and reset by Login, so external callbacks suppress
        /// messages only for cached checks.
        /// </summary>
        public bool LoadingCredentials { get; private set; } = false;

        public List<ILoginHandler> LoginHandlers { get; set; }
        public List<ILoginHandler> AnyLoginHandlers { get; set; }
        public List<LoginResult> LoginErrorResults { get; set; }
        public List<LoginResult> LoginSuccessResults { get; set; }

        /// <summary>
        /// Handlers are subscribed before the lists are stored; LogOut unsubscribes them, so a
        /// logged-out manager no longer hears external results.
        /// </summary>
        public LoginManager(List<ILoginHandler> loginHandlers, List<ILoginHandler> loginHandlersAny)
        {
            RegisterHandlers(loginHandlers, loginHandlersAny);
            LoginHandlers = loginHandlers;
            AnyLoginHandlers = loginHandlersAny;
        }

        /// <summary>
        /// Both lists may hold the same handler; it would then be subscribed twice and its events
        /// handled twice.
        /// </summary>
        private void RegisterHandlers(List<ILoginHandler> loginHandlers, List<ILoginHandler> loginHandlersAny)
        {
            if (loginHandlers != null)
            {
                foreach (var loginHandler in loginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler)
                    {
                        (loginHandler as IExternalLoginHandler).LoginSuccess += ExternalLoginHandler_LoginSuccess;
                        (loginHandler as IExternalLoginHandler).LoginFailed += ExternalLoginHandler_LoginFailed;
                    }
                }
            }

            if (loginHandlersAny != null)
            {
                foreach (var loginHandler in loginHandlersAny)
                {
                    if (loginHandler is IExternalLoginHandler)
                    {
                        (loginHandler as IExternalLoginHandler).LoginSuccess += ExternalLoginHandler_LoginSuccess;
                        (loginHandler as IExternalLoginHandler).LoginFailed += ExternalLoginHandler_LoginFailed;
                    }
                }
            }
        }

        /// <summary>
        /// When LoginHandlers is set, AnyLoginHandlers is skipped entirely, so only one list is
        /// ever logged out.
        /// </summary>
        public async Task LogOut()
        {
            if (LoginHandlers != null)
            {
                foreach (var loginHandler in LoginHandlers)
                {
                    await loginHandler.LogOut();
                }
            }
            else if (AnyLoginHandlers != null)
            {
                foreach (var loginHandler in AnyLoginHandlers)
                {
                    await loginHandler.LogOut();
                }
            }

            // Unsubscribing happens after every awaited LogOut, so an external handler failing
            // during logout still reaches the callbacks.
            UnregisterHandlers();
            UserLoggedIn = false;
            AppUser?.Cleanup();
            AppUser = null;
        }

        private void UnregisterHandlers()
        {
            if (LoginHandlers != null)
            {
                foreach (var loginHandler in LoginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler)
                    {
                        (loginHandler as IExternalLoginHandler).LoginSuccess -= ExternalLoginHandler_LoginSuccess;
                        (loginHandler as IExternalLoginHandler).LoginFailed -= ExternalLoginHandler_LoginFailed;
                    }
                }
            }

            if (AnyLoginHandlers != null)
            {
                foreach (var loginHandler in AnyLoginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler)
                    {
                        (loginHandler as IExternalLoginHandler).LoginSuccess -= ExternalLoginHandler_LoginSuccess;
                        (loginHandler as IExternalLoginHandler).LoginFailed -= ExternalLoginHandler_LoginFailed;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any external handler was started; its outcome then arrives through the
        /// LoginSuccess or LoginFailed events instead.
        /// </summary>
        public async Task<bool> RefreshTokens(string userName)
        {
            bool external = false;
            if (LoginHandlers != null)
            {
                foreach (var loginHandler in LoginHandlers)
                {
                    if (loginHandler is ITokenHandler)
                    {
                        if (loginHandler is IExternalLoginHandler == false)
                        {
                            // Appends to the result lists from the last Login or
                            // LoadCachedCredentials; if neither has run yet, the lists are null.
                            var result = await ((ITokenHandler)loginHandler).RefreshToken(userName);
                            if (!result.Result)
                            {
                                LoginErrorResults.Add(result);
                                continue;
                            }
                            LoginSuccessResults.Add(result);
                        }
                        else
                        {
                            ((ITokenHandler)loginHandler).RefreshToken(userName);
                            external = true;
                        }
                    }
                }
            }
            else if (AnyLoginHandlers != null)
            {
                foreach (var loginHandler in AnyLoginHandlers)
                {
                    if (loginHandler is ITokenHandler)
                    {
                        if (loginHandler is IExternalLoginHandler == false)
                        {
                            var result = await ((ITokenHandler)loginHandler).RefreshToken(userName);
                            // Unlike the LoginHandlers branch, successes from this list are not
                            // recorded.
                            if (!result.Result)
                            {
                                LoginErrorResults.Add(result);
                            }
                        }
                        else
                        {
                            ((ITokenHandler)loginHandler).RefreshToken(userName);
                            external = true;
                        }
                    }
                }
            }
            return external;
        }

        public async Task<bool> Login(string username, string password)
        {
            // In debug builds, replaces an empty or null AnyLoginHandlers with the mock client, so
            // the AnyLoginHandlers branch always has a handler.
            GetLoginHandlers(username);
            UnregisterHandlers();
            RegisterHandlers(LoginHandlers, AnyLoginHandlers);
            LoadingCredentials = false;
            // no handlers ok,  just flag as login and non external
            bool external = false;
            // Fresh lists every attempt; external callbacks write into whichever lists exist when
            // they fire.
            LoginErrorResults = new List<LoginResult>();
            LoginSuccessResults = new List<LoginResult>();
            if (LoginHandlers != null)
            {
                foreach (var loginHandler in LoginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler == false)
                    {
                        var result = await loginHandler.LogIn(username, password);
                        if (!result.Result)
                        {
                            LoginErrorResults.Add(result);
                            continue; // if not ok continue to next handler
                        }
                        else
                        {
                            LoginSuccessResults.Add(result);
                        }
                    }
                    else
                    {
                        // Fire and forget; completion is reported through the subscribed events.
                        loginHandler.LogIn(username, password);
                        external = true;
                    }
                }
            }
            else if (AnyLoginHandlers != null)
            {
                // Reset before trying, so a failed attempt never leaves an earlier logged-in state
                // in place.
                UserLoggedIn = false;
                foreach (var loginHandler in AnyLoginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler)
                    {
                        loginHandler.LogIn(username, password);
                        external = true;
                    }
                    else
                    {
                        var result = await loginHandler.LogIn(username, password);
                        // first success good
                        if (result.Result)
                        {
                            // One direct success cancels all earlier failures from this list.
                            LoginErrorResults.Clear();
                            LoginSuccessResults.Add(result);
                            break;
                        }
                        LoginErrorResults.Add(result);
                    }
                }
            }
            // With an external handler pending, evaluation is deferred to the event callbacks.
            if (!external)
            {
                EvaluateLoginResults(false);
            }
            return external;
        }

        /// <summary>
        /// Completion is judged over LoginHandlers, or AnyLoginHandlers when there is no
        /// LoginHandlers list.
        /// </summary>
        private void ExternalLoginHandler_LoginFailed(object sender, LoginResult loginResult)
        {
            LoginErrorResults.Add(loginResult);
            var handlers = LoginHandlers ?? AnyLoginHandlers;
            if (handlers != null)
            {
                bool incomplete = false;
                foreach (var exthandler in handlers)
                {
                    // This method never sets the sender's LoginResult, so a failing handler counts
                    // as incomplete unless it sets the value itself.
                    if (exthandler.LoginResult == null)
                    {
                        incomplete = true;
                    }
                }
                if (incomplete == false)
                {
                    // The same result is added a second time, so it shows up twice in the failure
                    // message.
                    LoginErrorResults.Add(loginResult);
                    EvaluateLoginResults(this.LoadingCredentials);
                    LoginStepsFinished?.Invoke(this, loginResult);
                }
            }
        }

        private void ExternalLoginHandler_LoginSuccess(object sender, LoginResult loginResult)
        {
            ((ILoginHandler)sender).LoginResult = new LoginResult()
            { Result = true };
            var handlers = LoginHandlers ?? AnyLoginHandlers;
            if (handlers != null)
            {
                bool incomplete = false;
                foreach (var exthandler in handlers)
                {
                    if (exthandler.LoginResult == null)
                    {
                        incomplete = true;
                    }
                }
                if (incomplete == false)
                {
                    UserLoggedIn = true;
                    LoginSuccessResults.Add(loginResult);
                    // Success once all handlers are finished discards every earlier failure.
                    LoginErrorResults.Clear();
                    EvaluateLoginResults(this.LoadingCredentials);
                    LoginStepsFinished?.Invoke(this, loginResult);
                }
            }
        }

        private void GetLoginHandlers(string username)
        {
#if DEBUG
            if (AnyLoginHandlers == null || AnyLoginHandlers.Any() == false)
            {
                // intercept and load dummy authentication provider for simulation use
                AnyLoginHandlers = new List<ILoginHandler>
                    {
                        new MockLoginClient("mockadmin", "admin")
                    };
            }
#endif
        }

        public async Task<bool> LoadCachedCredentials(string userName)
        {
            // The username argument is ignored by GetLoginHandlers, so passing an empty one
            // changes nothing.
            GetLoginHandlers("");
            bool external = false;
            LoginErrorResults = new List<LoginResult>();
            LoginSuccessResults = new List<LoginResult>();

            // Makes later external callbacks pass true for message suppression.
            LoadingCredentials = true;
            if (LoginHandlers != null)
            {
                foreach (var loginHandler in LoginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler == false)
                    {
                        var result = await loginHandler.ValidateCachedCredentials(userName);
                        if (!result.Result)
                        {
                            LoginErrorResults.Add(result);
                            continue; // if not ok continue to next handler
                        }
                        LoginSuccessResults.Add(result);
                    }
                    else
                    {
                        loginHandler.ValidateCachedCredentials(userName);
                        external = true;
                    }
                }
            }
            else if (AnyLoginHandlers != null)
            {
                UserLoggedIn = false;
                foreach (var loginHandler in AnyLoginHandlers)
                {
                    if (loginHandler is IExternalLoginHandler)
                    {
                        loginHandler.ValidateCachedCredentials(userName);
                        external = true;
                    }
                    else
                    {
                        var result = await loginHandler.ValidateCachedCredentials(userName);
                        // first success good
                        if (result.Result)
                        {
                            LoginErrorResults.Clear();
                            LoginSuccessResults.Add(result);
                            break;
                        }
                        LoginErrorResults.Add(result);
                    }
                }
            }
            else
            {
                // Reached only in release builds with neither list given: no mock client is added.
                LoginResult result = new LoginResult()
                {
                    Result = false,
                    Message = "No Handlers"
                };
                LoginErrorResults.Add(result);
            }
            if (!external)
            {
                // Cached checks always suppress failure messages for direct handlers.
                EvaluateLoginResults(true);
            }
            return external;
        }

        /// <summary>
        /// Any recorded error means failure, even alongside successes; an empty error list with at
        /// least one success result means success.
        /// </summary>
        public void EvaluateLoginResults(bool supressMessage)
        {
            if (LoginErrorResults.Count > 0 || LoginSuccessResults.Count == 0)
            {
                UserLoggedIn = false;
                AppUser = null;
                // The message is built but never used; listeners get the raw results.
                var message = "Login Failed.\n";
                foreach (var result in LoginErrorResults)
                {
                    message += result.Message;
                }

                Failure?.Invoke(this, new LoginResults
                { Results = LoginErrorResults, SupressMessage = supressMessage });
            }
            else
            {
                UserLoggedIn = true;
                // Takes the first success only, and the cast throws if its AppUser is not an
                // AppUser.
                AppUser = (AppUser)LoginSuccessResults[0].AppUser;
                Success?.Invoke(this, new LoginResults
                { Results = LoginSuccessResults, SupressMessage = supressMessage });
            }
        }
    }
}
