namespace Shared.Models
{
	//This class is used to login to Location Sharing Services.
	public class LocationSharingUser : BaseDataObject
	{
		/// <summary>
		/// Inherits a newly generated GUID Id from BaseDataObject.
		/// </summary>
		public string FullName { get; set; }

		public string Password { get; set; }

		public string Key { get; set; }

		public string PhotoUrl { get; set; }

		public string Credentials { get; set; }
	}
}
