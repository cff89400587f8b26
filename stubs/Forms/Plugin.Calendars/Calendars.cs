// Stand-in for Plugin.Calendars, which NuGet does not serve here: one editable calendar whose events
// are kept in memory. Storing an event gives it an ExternalID, as a device calendar does.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Calendars.Abstractions;

namespace Plugin.Calendars.Abstractions
{
    public class Calendar
    {
        public bool CanEditEvents { get; set; }
        internal List<CalendarEvent> Events { get; } = new List<CalendarEvent>();
    }

    public class CalendarEvent
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string ExternalID { get; set; }
    }

    public interface ICalendars
    {
        Task<IList<Calendar>> GetCalendarsAsync();
        Task AddOrUpdateEventAsync(Calendar calendar, CalendarEvent calendarEvent);
    }
}

namespace Plugin.Calendars
{
    public static class CrossCalendars
    {
        public static ICalendars Current { get; } = new MemoryCalendars();

        class MemoryCalendars : ICalendars
        {
            /// <summary>
            /// A single editable calendar is created here, whereas the plugin lists the device's
            /// calendars.
            /// </summary>
            readonly IList<Calendar> calendars = new List<Calendar> { new Calendar { CanEditEvents = true } };

            public Task<IList<Calendar>> GetCalendarsAsync() => Task.FromResult(calendars);

            public Task AddOrUpdateEventAsync(Calendar calendar, CalendarEvent calendarEvent)
            {
                // Events go when the process ends, whereas the plugin keeps them in the device's
                // calendar.
                lock (calendar.Events)
                {
                    calendar.Events.RemoveAll(e => e.ExternalID != null && e.ExternalID == calendarEvent.ExternalID);
                    calendarEvent.ExternalID = calendarEvent.ExternalID ?? Guid.NewGuid().ToString();
                    calendar.Events.Add(calendarEvent);
                }
                return Task.CompletedTask;
            }
        }
    }
}
