/*
 * Defines a sign-in provider; LoginManager treats a handler whose LoginResult is still null as
 * unfinished.
 */
using System.Threading.Tasks;

namespace LoginShared
{
    public interface ILoginHandler
    {
        Task<bool> LogOut();

        Task<LoginResult> LogIn(string userName, string password);

        Task<LoginResult> ValidateCachedCredentials(string userName);

        LoginResult LoginResult { get; set; }
    }
}
