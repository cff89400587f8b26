namespace Shared.Models
{
	/// <summary>
	/// NotificationObject.Type as sent by the server.
	/// </summary>
	public enum NotificationType : byte
	{
		News = 0,
		Notification = 1,
		Security = 2,
		MeetAndGreet = 3,
		Exhibitor = 4
	}
}
