/*
 * Holds one stored username and password pair that can be saved or deleted.
 */
namespace LoginShared.Interfaces
{
    public interface ICredentials
    {
        string UserName { get; }
        string Password { get; }
        void SaveCredentials(string username, string password);
        void DeleteCredentials();
    }
}
