/*
 * A user's survey for one session time, holding the session id, code and title, the start and end
 * times, the survey URL and a completed flag. The linked Session and SessionTime objects are not
 * serialized.
 */
using System;
using Newtonsoft.Json;

namespace Shared.Models
{
    public class Survey : BaseDataObjectUser
    {
        public string Name { get; set; }

        public string SessionId { get; set; }

        public String SessionCode { get; set; }

        public string SessionTitle { get; set; }

        public string SessionTimeId { get; set; }

        public string AttendeeSurveyUrl { get; set; }

		public byte DayOfWeek { get; set; }

		public DateTime StartDateTime { get; set; }

		public DateTime EndDateTime { get; set; }

		public bool Completed { get; set; }

		[JsonIgnore]
		public virtual Session Session { get; set; }

		[JsonIgnore]
		public virtual SessionTime SessionTime { get; set; }
	}
}
