/*
 * Device details for push registration: app and platform versions, installation id, push channel
 * and tags.
 */
namespace Shared.Models
{
	public class NotificationInstallation
	{
		public string AppVersion { get; set; }

		public string InstallationId { get; set; }

		public string Platform { get; set; }

		public string PlatformVersion { get; set; }

		public string PushChannel { get; set; }

		public string[] Tags { get; set; }
	}
}
