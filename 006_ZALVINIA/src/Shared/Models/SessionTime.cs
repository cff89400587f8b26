/*
 * One scheduled occurrence of a Session, with location, start and end times and a capacity status
 * byte. It builds a cached search string and display strings. It derives its enablement and
 * booked-out flags from CapacityStatus, IsUserSchedule and the parent Session's Type. Changing
 * CapacityStatus raises change notification for the flags that read it. Session must be assigned
 * before Haystack is read, because the getter dereferences it directly.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Shared.Models;
using Xamarin.Forms;

namespace Shared.Models
{
    public class SessionTime : BaseDataObject
    {
        [JsonIgnore]
        public string Haystack
        {
            get
            {
                // The string is built on first read and cached, so later edits to this time or to
                // its Session are not reflected in searches.
                if (haystack != null) return haystack;

                // Each field is preceded by '|' and the result also ends in '|', as in
                // "|desc|type|...|code|"; null fields become empty segments. The day comes from
                // StartDateTime.DayOfWeek as an enum name such as "Monday", not from the DayOfWeek
                // byte property.
                StringBuilder sb = new StringBuilder();
                sb.Append($"{delimiter}");
                sb.Append($"{Session.Description}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.Type}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.Super6}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.Title}");
                sb.Append($"{delimiter}");
                sb.Append($"{StartDateTime.DayOfWeek}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.TracksString}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.Audience}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.InterestAreasString}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.ContinuousLearningFamily}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.TechnicalLevel}");
                sb.Append($"{delimiter}");
                sb.Append($"{SessionId}");
                sb.Append($"{delimiter}");
                sb.Append($"{Location}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.SessionIdTitle}");
                sb.Append($"{delimiter}");
                sb.Append($"{DisplayedTime}");
                sb.Append($"{delimiter}");
                sb.Append($"{Session.Code}");
                sb.Append($"{delimiter}");
                // Each speaker name gets its own trailing delimiter. Every entry in the list must
                // be non-null, because FullName is read directly.
                if (Session.Speakers != null)
                {
                    foreach (Speaker speaker in Session.Speakers)
                        sb.Append($"{speaker.FullName}{delimiter}");
                }
                haystack = sb.ToString();
                return haystack;
            }
        }

        [JsonIgnore]
        const string delimiter = "|";
        string haystack;


        public string SessionId { get; set; }

        public string Location { get; set; }

        public Int16 UtcOffset { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public bool IsUserSchedule { get { return isUserSchedule; } set { SetProperty(ref isUserSchedule, value); } }
        bool isUserSchedule;

        /// <summary>
        /// The slot is enabled only when the stored flag is set and either the user already has it
        /// scheduled or it is not a restricted booked-out slot. An enabled, unscheduled slot with
        /// CapacityStatus 1 and Type "Workshop" gives false; the same slot already on the user's
        /// schedule gives true.
        /// </summary>
        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public bool IsEnabled { get { return isEnabled && (IsUserSchedule || !IfViewOnlySesIsBookedOut); } set { SetProperty(ref isEnabled, value); } }
        bool isEnabled;

        /// <summary>
        /// These are plain properties with no change notification, unlike IsUserSchedule and
        /// LabelColour.
        /// </summary>
        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public bool ToggleSwitchVisible { get; set; }

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public bool FeedbackRemoveVisable { get; set; }

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public bool LabelColour { get { return labelColour; } set { SetProperty(ref labelColour, value); } }
        bool labelColour;

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public double Opacity { get; set; }

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
        public string DisplayedTime
        {
            get
            {
                // Both values are non-nullable DateTime, so the times are always formatted. hh:mm
                // on TimeOfDay gives the 24-hour hour and minutes, so 09:00 to 13:30 gives "09:00
                // - 13:30", and an unset EndDateTime shows 00:00.
                if (StartDateTime != null && EndDateTime != null)
                {
                    string startDateTime = StartDateTime.TimeOfDay.ToString(@"hh\:mm");
                    string endDateTime = EndDateTime.TimeOfDay.ToString(@"hh\:mm");
                    string cardDateTime = startDateTime + " - " + endDateTime;
                    return cardDateTime;
                }
                else
                {
                    return "No time available";
                }
            }
        }

        [JsonIgnore]//We don't need to send this to the service, but it is populated (local only)
		public string DisplayedDayTime
        {
            get
            {
                if (StartDateTime != null && EndDateTime != null)
                {
					// The date part already ends in a space and another one is added, so two
					// spaces come before the times, as in "Mon 04/03  09:00 - 10:30" in an English
					// culture.
					string dayTime = StartDateTime.ToString("ddd dd/MM ");
					string startDateTime = StartDateTime.TimeOfDay.ToString(@"hh\:mm");
                    string endDateTime = EndDateTime.TimeOfDay.ToString(@"hh\:mm");
					string cardDateTime = dayTime + " " + startDateTime + " - " + endDateTime;
					return cardDateTime;
                }
                else
                {
                    return "No time available";
                }
            }
        }

        /// <summary>
        /// This byte is stored separately from StartDateTime, and nothing in this class keeps the
        /// two in step.
        /// </summary>
        public byte DayOfWeek { get; set; }

        public Int16 Length { get; set; }

        public int Capacity { get; set; }

        [JsonIgnore]
        public bool IsBookedOut
        {
            get
            {
                // Status 1 means booked out and 2 means nearly booked out. The setters here ignore
                // their value, so change these flags through CapacityStatus.
                return CapacityStatus == 1;
            }
            set
            {

            }
        }
        [JsonIgnore]
        public bool IsNearlyBookedOut
        {
            get
            {
                return CapacityStatus == 2;
            }
            set
            {

            }
        }

        public byte CapacityStatus
        {
            get
            {
                return capacityStatus;
            }
            set
            {
                // SetProperty returns true only when the value actually changes. The follow-up
                // notifications then refresh bindings on the properties computed from it,
                // including IsEnabled.
                if (SetProperty(ref capacityStatus, value))
                {
                    OnPropertyChanged(nameof(IfViewOnlySesIsBookedOut));
                    OnPropertyChanged(nameof(IfViewOnlySesIsNearlyBookedOut));
                    OnPropertyChanged(nameof(IsEnabled));
                    
                }
            }
        }
        byte capacityStatus;

        [JsonIgnore]
        public bool IfViewOnlySesIsBookedOut
        {
            get
            {
                // A slot that is not booked out gives false. When it is booked out, the four named
                // types give false, compared case-insensitively so "KEYNOTE SESSION" matches.
                // Every other type, a null Type or a missing Session gives true.
                if (!IsBookedOut)
                {
                    return false;
                }
                else
                {
                    if (Session != null && Session.Type != null)
                    {
                        var typecheck = Session.Type.ToLower();
                        if (typecheck == "Keynote session".ToLower() || typecheck == "NTR station".ToLower() || typecheck == "PS station".ToLower() || typecheck == "Open Lab session".ToLower())
                        {
                            return false;
                        }
                    
                        else
                        {
                            return true;
                        }
                    }
                    else
                        return true;
                }

            }
        }

        [JsonIgnore]
        public bool IfViewOnlySesIsNearlyBookedOut
        {
            get
            {
                // Applies the same rule as IfViewOnlySesIsBookedOut, but to CapacityStatus 2.
                if (!IsNearlyBookedOut)
                {
                    return false;
                }
                else
                {
                    if (Session != null && Session.Type != null)
                    {
                        var typecheck = Session.Type.ToLower();
                        if (typecheck == "Keynote session".ToLower() || typecheck == "NTR station".ToLower() || typecheck == "PS station".ToLower() || typecheck == "Open Lab session".ToLower())
                        {
                            return false;
                        }

                        else
                        {
                            return true;
                        }
                    }
                    else
                        return true;
                }

            }
        }

        /// <summary>
        /// Featured sessions count when not booked out. When booked out, only the four exempt types
        /// still count, and a missing Session.Type does not count.
        /// </summary>
        [JsonIgnore]
        public bool IsFeaturedNotBookedOut
        {
            get
            {
                // When the slot is not booked out, a featured Session counts whatever its Type is;
                // a missing Session never counts.
                if (!IsBookedOut)
                {
                    if (Session != null && Session.Featured)
                    {
                        return true;
                    }
                }
                else
                {
                    if(Session != null && Session.Featured && Session.Type != null)
                    {
                        if (Session.Type.ToLower() == "Keynote session".ToLower() || Session.Type.ToLower() == "NTR station".ToLower() || Session.Type.ToLower() == "PS station".ToLower() || Session.Type.ToLower() == "Open Lab session".ToLower())
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

		[JsonIgnore]
		public bool IsContinuousLearningNotBookedOut
		{
			get
			{
				// Only CapacityStatus 1 excludes a slot, so a nearly booked out session with a
				// non-empty ContinuousLearningFamily still counts.
				if (!IsBookedOut)
				{
                    if (Session != null && !string.IsNullOrEmpty(Session.ContinuousLearningFamily))
					{
						return true;
					}
				}
                return false;
			}
		}

        /// <summary>
        /// The parent session, which is not serialized; many of the getters above read it.
        /// </summary>
        [JsonIgnore]
        public virtual Session Session { get; set; }

    }
}
