/*
 * Describes a signed-in user's profile; LoginManager calls Cleanup when logging out.
 */
namespace LoginShared
{
    public interface IAppUser
    {
        void Cleanup();

        /*Real Life Application user*/
		string UserName { get; set; }
        string UserInfo { get; set; }
        string Name { get; set; }
        string Email { get; set; }
    }
}
