/*
 * Links a session id to a speaker id; the resolved Session and Speaker objects are not serialized.
 */
using Newtonsoft.Json;

namespace Shared.Models
{
	public class SessionSpeaker : BaseDataObject
	{
		public string SessionId { get; set; }
		public string SpeakerId { get; set; }

        [JsonIgnore]
        public virtual Session Session { get; set; }

        [JsonIgnore]
        public virtual Speaker Speaker { get; set; }

    }
}
