/*
 * Links a user to a session and a session time, with an optional choice flag. The rating,
 * comments, feedback state, survey fields and linked objects are local only and left out of JSON.
 */
using Newtonsoft.Json;

namespace Shared.Models
{
    public class UserSchedule : BaseDataObjectUser
    {
        public string SessionId { get; set; }

        public string SessionTimeId { get; set; }
		/// <summary>
		/// The nullable type gives three states: true, false, or not set.
		/// </summary>
		public bool? UserChoice { get; set; }

        [JsonIgnore]
        public byte? ContentRating { get; set; }

        [JsonIgnore]
        public string ContentComments { get; set; }

        [JsonIgnore]
        public bool FeedbackSkipped { get; set; }

        [JsonIgnore]
        public bool FeedbackCompleted { get; set; }

        [JsonIgnore]
        public string SurveyUrl { get; set; }

        [JsonIgnore]
        public string SurveyIcon { get; set; }

        [JsonIgnore]
        public virtual Session Session { get; set; }

        [JsonIgnore]
        public virtual SessionTime SessionTime { get; set; }
    }
}
