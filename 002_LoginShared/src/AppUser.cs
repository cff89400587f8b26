/*
 * A mutable user record implementing IAppUser that carries account names, contact details and
 * token text as settable strings.
 */
namespace LoginShared
{
    public class AppUser : IAppUser
    {
        /// <summary>
        /// Shared across all instances and, as a public static field, reassignable by any code.
        /// </summary>
        public static string AppUserMessage = "AppUser.Message";

        public string UserName { get; set; }
        public string UserInfo { get; set; }


        public string Name { get; set; }
        public string Email { get; set; }

        public string AccessToken { get; set; }
        public string AccessTokenInfo { get; set; }

        public void Cleanup()
        {
        }
    }
}
