/*
 * A bookable session with display helpers. It offers a code-and-title label and pipe-separated
 * interest areas and tracks, each split lazily into a cached array. Classification getters default
 * to "Not Classified", and a joined speaker list is built for display. The linked session times
 * and speakers are held locally only and not serialized.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace Shared.Models
{
    public class Session : Bookmarkable
    {
        [JsonIgnore]
        public string SessionIdTitle
        {
            get
            {
                // A null or empty Title gives null. A Code that is null or "" gives the Title
                // alone. Otherwise Code "AB1" and Title "Intro" give "AB1 - Intro".
                string sesStr = null;
                if (!string.IsNullOrEmpty(Title) && Code != null)
                {
                    if (Code == "")
                    {
                        sesStr = Title;
                    }
                    else
                    {
                        sesStr = $"{Code} - {Title}";
                    }
                }
                else if (!string.IsNullOrEmpty(Title) && Code == null)
                {
                    sesStr = $"{Title}";
                }

                return sesStr;
            }
        }

        string[] interestAreas = null;
        string[] tracks = null;

        public string Code { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Type { get; set; }

        public int? PublicViewPrivateSchedule { get; set; }

        public int? PrivateViewPrivateSchedule { get; set; }

        public int? CannotViewOrSchedule { get; set; }

        public string Prerequisite { get; set; }

        /// <summary>
        /// Every instance shares this array as the result for a null source string, so callers
        /// should not write into the returned array.
        /// </summary>
        static string[] EmptyStringArray = new string[0];

        [JsonIgnore]
        public string[] InterestAreas
        {
            get
            {
                // The string is split once, on '|': "Cloud|Security" gives two entries. The result
                // is cached, so later changes to InterestAreasString are not seen until the setter
                // assigns null.
                if (interestAreas == null)
                    interestAreas = InterestAreasString == null ? EmptyStringArray : InterestAreasString.Split('|');
                return interestAreas;
            }
            set
            {
                interestAreas = value;
            }
        }

        public string InterestAreasString { get; set; }
        public bool Featured { get; set; }
        public string KnowledgeCreditGroup { get; set; }
        public float SessionDurationIndex { get; set; }
        public string Super6 { get; set; }
		//set search models
		[JsonIgnore]
		public string SetSuper6 {
			// Reading this getter, like the three below it, writes "Not Classified" into the
			// underlying property when that property is null. The default then also shows in
			// Super6 and in anything serialized afterwards.
			get {
				Super6 = Super6 ?? "Not Classified";
				return Super6;
			}
		}
		[JsonIgnore]
		public string SetTechlevel {
			get {
				TechnicalLevel = TechnicalLevel ?? "Not Classified";
				return TechnicalLevel;
			}
		}
		[JsonIgnore]
		public string SetTargetAudience {
			get {
				Audience = Audience ?? "Not Classified";
				return Audience;
			}
		}
		[JsonIgnore]
		public string SetKcg {
			get {
				KnowledgeCreditGroup = KnowledgeCreditGroup ?? "Not Classified";
				return KnowledgeCreditGroup;
			}
		}

        public string Audience { get; set; }

        public string TechnicalLevel { get; set; }

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public string[] Tracks
        {
            get
            {
                // Uses the same lazy, cached '|' split as InterestAreas, based on TracksString.
                if (tracks == null)
                    tracks = TracksString == null ? EmptyStringArray : TracksString.Split('|');
                return tracks;
            }
            set
            {
                tracks = value;
            }
        }

        public string TracksString { get; set; }

        public string ContinuousLearningFamily { get; set; }



        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public List<SessionTime> SessionTimes { get; set; }

        [JsonIgnore]
        public List<Speaker> Speakers { get; set; }

		[JsonIgnore]
        public bool SpeakerListVisable { get; set; }

		[JsonIgnore]
		public string DisplaySpeakerList
		{
			get
			{
				// Joins the non-null speaker names, each followed by three spaces, so speakers A
				// and B give "A   B   ". Null entries and null names are skipped. A null or empty
				// list gives the fixed message, and the setter ignores its value.
				if (Speakers != null && Speakers.Count> 0)
				{
					StringBuilder sb = new StringBuilder();
					foreach (Speaker speaker in Speakers)
					{
                        if(speaker != null)
                        {
                            if (speaker.FullName != null) sb.Append(speaker.FullName + "   ");
                        }
					}
					return sb.ToString();
				}
				else
				{
					return "No Speakers for this event.";
				}


			}

			set
			{

			}

		}

		[JsonIgnore]
		public override byte BookmarkType
		{
			get
			{
				return 1;	//Session Type
			}
		}

		/// <summary>
		/// Declares its own IsBookmarked and backing field, hiding the ones in Bookmarkable. Code
		/// that reads the property through a Bookmarkable reference therefore sees the base field,
		/// not this one.
		/// </summary>
		[JsonIgnore]
		public bool IsBookmarked
		{
			get
			{
				return _isBookmarked;
			}

			set
			{
				SetProperty(ref _isBookmarked, value);
			}
		}

		[JsonIgnore]
		bool _isBookmarked;
    }

}
