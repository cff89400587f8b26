/*
 * Stands in for a real login handler. LogIn succeeds only when both values match the configured
 * mock credentials, LogOut always reports true, and cached-credential checks always fail. Each
 * result records MockLoginClient as its SourceType.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace LoginShared
{
    public class MockLoginClient : ILoginHandler
    {
        string mockUsername;
        string mockPassword;
        bool blank;

        LoginResult loginResult;
        public LoginResult LoginResult { get => loginResult; set => loginResult = value; }

        public async Task<bool> LogOut()
        {
            return true;
        }

        public MockLoginClient()
        {
            mockUsername = "mock";
            mockPassword = "mock";
        }

        public MockLoginClient(string user, string pass)
        {
            mockUsername = user;
            mockPassword = pass;
        }

        public async Task<LoginResult> LogIn(string userName, string password)
        {
            // A null or empty user name or password goes straight to the failure result below.
            if (!String.IsNullOrEmpty(userName) && !String.IsNullOrEmpty(password))
            {
                // Because && binds tighter than ||, the second half needs both values to match,
                // and both comparisons ignore case, so "MOCK" and "Mock" pass with the defaults.
                if ((blank && String.IsNullOrEmpty(userName) && String.IsNullOrEmpty(password)) || userName.Equals(mockUsername, StringComparison.OrdinalIgnoreCase) && password.Equals(mockPassword, StringComparison.OrdinalIgnoreCase))
                {
                    // The one-second delay applies only on success, and failures return at once.
                    await Task.Delay(1000);
                    return new LoginResult() { Result = true, Message = "Success", UserId = userName, SourceType = typeof(MockLoginClient) };
                }
            }
            return new LoginResult() { Result = false, Message = "Username or Password incorrect.", SourceType = typeof(MockLoginClient) };
        }

        public async Task<LoginResult> ValidateCachedCredentials(string userName)
        {        
            return new LoginResult() { Result = false, Message = "Failure", SourceType = typeof(MockLoginClient) };
        }

        
    }
}
