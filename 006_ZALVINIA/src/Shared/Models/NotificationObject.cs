/*
 * A notification addressed to a user, stored with its type as a byte. It exposes derived type
 * flags, an image resource key and a formatted delivery time for display. IsRead and IconColour
 * raise change notification, and the derived and linked members are left out of JSON.
 */
using System;
using Newtonsoft.Json;

namespace Shared.Models
{
	public class NotificationObject : BaseDataObjectUser
	{
		public string NotificationId { get; set; }

		[JsonIgnore]
		public NotificationType NotificationType { get; set; }

		/// <summary>
		/// This is the byte form of NotificationType that JSON carries, since the enum property
		/// itself is ignored. Setting it casts the byte straight to the enum, so a number with no
		/// named member is kept as it is.
		/// </summary>
		public byte Type
		{
			get
			{
				return (byte)NotificationType;
			}
			set
			{
				NotificationType = (NotificationType)value;
			}
		}

		public DateTime DeliveryTime { get; set; }

		[JsonIgnore]
		public string DeliveryTimeConverted
		{
			get
			{
				// For 5 March at 14:07 the format gives "Mar 05, 14:07" in an English culture; the
				// month name follows the current culture.
				if(DeliveryTime != null)
				{
					return DeliveryTime.ToString("MMM dd, HH:mm");
				}
				else
				{
					return "No time available";
				}

			}
		}

		[JsonIgnore]
		public bool IsNews
		{
			get
			{
				var isNews = (NotificationType == NotificationType.News) ? true : false;
				return isNews;
			}
		}

		[JsonIgnore]
		public bool IsNotification
		{
			get
			{
				var isNews = (NotificationType == NotificationType.Notification) ? true : false;
				return isNews;
			}
		}

		[JsonIgnore]
		public bool IsSecurity
		{
			get
			{
				var isSecurity = (NotificationType == NotificationType.Security) ? true : false;

				return isSecurity;
			}
		}

		[JsonIgnore]
		public bool IsExibitor
		{
			get
			{
				var isExibitor = (NotificationType == NotificationType.Exhibitor) ? true : false;

				return isExibitor;
			}
		}

		[JsonIgnore]
		public string NotTypeIconFont
		{
			get
			{
				// Maps five notification types to image resource keys. Any other type, including a
				// byte value with no named member, yields null.
				if (NotificationType == NotificationType.Security)
				{
					return "res:images.security";
				}
				else if (NotificationType == NotificationType.News)
				{
					return "res:images.article";
				}
				else if (NotificationType == NotificationType.MeetAndGreet)
				{
					return "res:images.management";
				}
				else if (NotificationType == NotificationType.Notification)
				{
					return "res:images.notification";
				}
				else if (NotificationType == NotificationType.Exhibitor)
				{
					return "res:images.group";
				}

				return null;
			}

		}

		public string Title { get; set; }

		public string MessageContent { get; set; }

		public string Subtitle { get; set; }

		public string ExhibitorId { get; set; }

		public string SessionId { get; set; }

		public string SessionTimeId { get; set; }

        [JsonIgnore]
        bool _isRead;
		public bool IsRead
		{
			get
			{
				return _isRead;
			}
			set
			{
				SetProperty(ref _isRead, value);
			}
		}

        [JsonIgnore]
        string _iconColour;
        [JsonIgnore]
        public string IconColour
        {
			get
			{
				return _iconColour;
			}
			set
			{
				SetProperty(ref _iconColour, value);
			}
		}

		/// <summary>
		/// The linked session time and the exhibitor logo can be set only inside this assembly, and
		/// neither is serialized.
		/// </summary>
		[JsonIgnore]
		public SessionTime SessionTimeItem { get;internal set; }

		[JsonIgnore]
		public string ExhibitorLogo { get; internal set; }
	}
}
