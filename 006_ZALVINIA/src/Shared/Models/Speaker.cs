/*
 * A speaker with profile fields and photo links. It reports bookmark type 2, and its list of
 * sessions is kept out of JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Shared.Models
{
    public class Speaker : Bookmarkable
    {
        public string UserRef { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// FullName is stored on its own and is not built here from FirstName and LastName. Session
        /// and SessionTime read it for display and search.
        /// </summary>
        public string FullName { get; set; }

        public string Email { get; set; }

        public string Bio { get; set; }

        public string CompanyName { get; set; }

        public string JobTitle { get; set; }

        public string PhotoURL { get; set; }

        public string ThumbUrl { get; set; }

        public bool EmailPublic { get; set; }



        [JsonIgnore]
        public override byte BookmarkType
        {
            get
            {
                return 2; //speaker
            }
        }

		[JsonIgnore]
		public List<Session> SpeakerSessions { get; set; }
    }
}
