using System;
using System.Collections.Generic;
using System.Linq;
using Meridian.Models;
using Shared.Models;
using Xamarin.Forms;

namespace ZALVINIA.Models
{
    /// <summary>
    /// What a detail page shows: a session (its time, booking and speakers' session), a
    /// notification, or a placemark's social links.
    /// </summary>
    public class DetailContent
    {
        public string Name { get; set; }
        public string Image { get; set; }
        public string Icon { get; set; }
        public string SessionType { get; set; }
        public string TechnicalLevel { get; set; }
        public string TracksString { get; set; }
        public string Audience { get; set; }
        public string Description { get; set; }
        public HtmlWebViewSource HtmlDescription { get; set; }
        public string Location { get; set; }
        public string When { get; set; }
        public string PreReqUrl { get; set; }
        public string ContinuousLearningFamily { get; set; }
        public bool IsBookedOut { get; set; }
        public bool IsNearlyBookedOut { get; set; }
        public SessionTime SessionTimeObject { get; set; }
        public Session SessionObject { get; set; }
        public UserSchedule UserSessionObject { get; set; }
        public string Facebook { get; set; }
        public string Twitter { get; set; }
        public string ContactUs { get; set; }
        public string LinkedIn { get; set; }
        public string YouTube { get; set; }
        public string Website { get; set; }
    }

    /// <summary>
    /// A prize competition as the prize pages show it.
    /// </summary>
    public class PrizeContent
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string PrizeDetails { get; set; }
        public string Image { get; set; }
        public string SvgImage { get; set; }
        public bool ShowWinnerAnnouncements { get; set; }
    }

    /// <summary>
    /// One day of the event week (a tab of the agenda pages).
    /// </summary>
    public class EventCalendarModel
    {
        public DayOfWeek DayOfWeek { get; set; }
        public string DayMonth { get; set; }
        public DateTime Date { get; set; }
        public string Icon { get; set; }
        public string SvgIcon { get; set; }
        public int Index { get; set; }
    }

    /// <summary>
    /// A plain named, coloured list entry.
    /// </summary>
    public class SimpleListItem : SimpleList
    {
    }

    /// <summary>
    /// A copy of a sponsor's placemark for the sponsors list. Custom3 holds "Sponsor:" and its
    /// groups; a sponsor only in groups without detail pages gets no detail page (HasDetail).
    /// </summary>
    public class SponsorPlacemark : SinglePlacemark
    {
        public bool HasDetail { get; set; }

        public SponsorPlacemark(SinglePlacemark placemark, List<string> groupListNoDetail)
        {
            foreach (var property in typeof(SinglePlacemark).GetProperties().Where(p => p.CanRead && p.CanWrite))
                property.SetValue(this, property.GetValue(placemark));
            HasDetail = !placemark.Custom3.Substring("Sponsor:".Length).Split(',')
                .All(g => groupListNoDetail.Exists(n => n.Equals(g, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
