/*
 * Holds a location-sharing account as Json.NET serializes it, with two display-only properties
 * that raise PropertyChanged when set so bound views refresh.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace Meridian.Models
{
	public class LocationSharingUser : BaseModel, INotifyPropertyChanged
	{
        /// <summary>
        /// Left out of JSON.
        /// </summary>
        [JsonIgnore]
        public string FileUserName { get; set; }
		public string FullName { get; set; }
        public string Password { get; set; }
        public string Key { get; set; }
        /// <summary>
        /// PhotoURL starts as an empty string rather than null.
        /// </summary>
        string _photoUrl = "";
        [DefaultValue("")]
		public string PhotoURL
		{
			get
			{
				return _photoUrl;
			}
			set
			{
				_photoUrl = value;
				OnPropertyChanged(nameof(PhotoURL));
			}
		}
        public string Credentials { get; set; }
      
        static public LocationSharingUser GetAccount()
        {
            return null;
        }
        

        /// <summary>
        /// Shown until a location is set. JsonIgnore keeps it out of serialized data.
        /// </summary>
        string _friendlyLocation = "Location not found";
        

        [JsonIgnore]
		public string FriendlyLocation 
		{
			get { return _friendlyLocation; } 
			set {
				_friendlyLocation = value;
				OnPropertyChanged(nameof(FriendlyLocation));
			}
		}
        

        /// <summary>
        /// Copies the handler first so that an unsubscribe between the check and the call can't
        /// leave it null.
        /// </summary>
        protected void OnPropertyChanged(string propertyName = "")
        {
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
