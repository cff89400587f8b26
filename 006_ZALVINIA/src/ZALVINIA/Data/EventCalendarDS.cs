/*
 * Returns a fixed calendar of five consecutive weekdays, Monday through Friday, each with its day
 * label, date, PNG and SVG icon names, and an Index from 0 to 4 that follows list order.
 */
using System;
using System.Collections.Generic;
using ZALVINIA.Models;

namespace ZALVINIA.Data
{
  class EventCalendarDS
  {
    /// <summary>
    /// Builds a new list on every call, so a caller that changes the result does not affect later
    /// calls.
    /// </summary>
    internal static IEnumerable<EventCalendarModel> GetData()
    {
      var result = new List<EventCalendarModel>();
      result.Add(new EventCalendarModel { DayOfWeek = DayOfWeek.Monday, DayMonth = "09 Mar", Date = new DateTime(2020, 3, 9), Icon = "Monday_gry.png", SvgIcon= "res:images.Monday_gry.svg", Index = 0 });
      result.Add(new EventCalendarModel { DayOfWeek = DayOfWeek.Tuesday, Date = new DateTime(2020, 3, 10), DayMonth = "10 Mar", Icon = "Tuesday_gry.png", SvgIcon= "res:images.Tuesday_gry.svg", Index = 1});
      result.Add(new EventCalendarModel { DayOfWeek = DayOfWeek.Wednesday, Date = new DateTime(2020, 3, 11), DayMonth = "11 Mar", Icon = "Wednesday_gry.png", SvgIcon= "res:images.Wednesday_gry.svg", Index = 2});
      result.Add(new EventCalendarModel { DayOfWeek = DayOfWeek.Thursday, Date = new DateTime(2020, 3, 12), DayMonth = "12 Mar", Icon = "Thursday_gry.png", SvgIcon= "res:images.Thursday_gry.svg", Index = 3});
      result.Add(new EventCalendarModel { DayOfWeek = DayOfWeek.Friday, Date = new DateTime(2020, 3, 13), DayMonth = "13 Mar", Icon = "Friday_gry.png", SvgIcon= "res:images.Friday_gry.svg", Index = 4});
      return result;
    }

  }
}
