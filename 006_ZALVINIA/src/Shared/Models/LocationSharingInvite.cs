using System;
using Newtonsoft.Json;

namespace Shared.Models
{
	public class LocationSharingInvite
	{
		public string AppId { get; set; }

		public string Id { get; set; }

		public string DataScheme { get; set; }

		public string UserName { get; set; }

		public string PhotoUrl { get; set; }

		public DateTimeOffset Timestamp { get; set; }

		/// <summary>
		/// Built from DataScheme, AppId and Id on every read, and excluded from JSON in both
		/// directions.
		/// </summary>
		[JsonIgnore]
		public string Url { get { return $"{DataScheme}://meridian/sharing/locations/{AppId}/invite/{Id}"; } }

		[JsonIgnore]
		public string UserAgent { get; set; }

		[JsonIgnore]
		public string Error { get; set; }
	}
}
