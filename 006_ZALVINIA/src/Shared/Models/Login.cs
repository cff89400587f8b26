/*
 * A login request: the notification installation fields plus a user name and password.
 */
namespace Shared.Models
{
	public class Login : NotificationInstallation
	{
		public string UserName { get; set; }
		public string Password { get; set; }
	}
}
