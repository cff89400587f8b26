/*
 * Filters, sorts and groups conference session times into per-weekday sections, and searches them
 * by text. FilterAndGroupByDate reads every filter from Settings.Current on each call and keeps
 * only sessions that pass all of them. It then runs the same sort-and-group pipeline as
 * GroupByDate, which applies no filters. Search narrows an ungrouped sequence of sessions by free
 * text.
 */
using System.Collections.Generic;
using System.Linq;

using MvvmHelpers;

using Shared.Models;
using System;

namespace ZALVINIA.Helpers
{
    public static class SessionStateExtensions
    {
        public static IEnumerable<Grouping<string, SessionTime>> FilterAndGroupByDate(this IList<SessionTime> sessions)
        {
            //filter by category 
            var currentDateTime = DateTime.UtcNow;

            // Each ShowAll flag bypasses its filter; otherwise the filter string must contain the
            // session's value as a case-insensitive substring, e.g. a Monday session passes when
            // the day filter is "Monday,Tuesday".
            var showAllCategories = Settings.Current.ShowAllCategories;
            var filteredCategories = Settings.Current.FilteredCategories;

            var showAllTypes = Settings.Current.ShowAllProgramTypes;
            var filteredTypes = Settings.Current.FilteredProgramTypes;
            var filteredTypesList = Settings.Current.FilteredProgramTypesList;

            var showAllSuper6 = Settings.Current.ShowAllSuper6;
            var filteredSuper6 = Settings.Current.FilteredSuper6;

            var showAllTechLevel = Settings.Current.ShowAllTechLevel;
            var filteredTechLevel = Settings.Current.FilteredTechLevel;

            var showAllTargetAudience = Settings.Current.ShowAllTargetAudience;
            var filteredTargetAudience = Settings.Current.FilteredTargetAudience;

            var showAllContinuousLearningFamily = Settings.Current.ShowAllContinuousLearningFamily;
            var filteredContinuousLearningFamily = Settings.Current.FilteredContinuousLearningFamily;

            var filteredValidForContinuousLearning = Settings.Current.FilteredValidForContinuousLearning;

            // Program type is matched exactly against list entries, unlike the substring checks
            // elsewhere. The family filter sees "Not Classified" for sessions without a family,
            // but the final clause checks the raw value and has no show-all bypass. It passes a
            // session only if the filter contains "Yes" and the session has a family, or contains
            // "No" and it has none, so a filter with neither word hides everything.
            var list = sessions
                        .Where(session => (showAllCategories || filteredCategories.IndexOf(session.StartDateTime.DayOfWeek.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) &&
                                           (showAllTypes || filteredTypesList.Any(item => item.Equals(session.Session.Type ?? string.Empty, StringComparison.OrdinalIgnoreCase))) &&

                            //note session has no super6 set - if show all still included
                            (showAllSuper6 || filteredSuper6.IndexOf(session.Session.SetSuper6 ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0) &&

                               (showAllTechLevel || filteredTechLevel.IndexOf(session.Session.SetTechlevel ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0) &&
                                (showAllTargetAudience || filteredTargetAudience.IndexOf(session.Session.SetTargetAudience ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0) &&
                                (showAllContinuousLearningFamily || filteredContinuousLearningFamily.IndexOf(session.Session.GetContinuousLearningFamily() ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0) &&
                                (
                                    (filteredValidForContinuousLearning.IndexOf("Yes", StringComparison.OrdinalIgnoreCase) >= 0 && !string.IsNullOrEmpty(session.Session.ContinuousLearningFamily)) ||
                                    (filteredValidForContinuousLearning.IndexOf("No", StringComparison.OrdinalIgnoreCase) >= 0 && string.IsNullOrEmpty(session.Session.ContinuousLearningFamily))
                                )
                        )
                        .OrderBy(session => session.StartDateTime)
                        .ThenBy(session => session.Session.Title)
                        .GroupBy(session => session.StartDateTime.DayOfWeek)
                        .Select(sessionGroup => new Grouping<string, SessionTime>(sessionGroup.Key.ToString(), sessionGroup))
                        .ToList();

            return list;
        }

        //show all
        public static IEnumerable<Grouping<string, SessionTime>> GroupByDate(this IList<SessionTime> sessions)
        {
            // Sorting by start time, then title, before GroupBy yields weekday groups in order of
            // their earliest session with sorted contents, since GroupBy keeps first-seen key
            // order. Groups key on DayOfWeek only, so the same weekday in different weeks shares
            // one group keyed by the enum name, such as "Monday".
            var list = sessions
                    .OrderBy(session => session.StartDateTime)
                    .ThenBy(session => session.Session.Title)
                    .GroupBy(session => session.StartDateTime.DayOfWeek)
                    .Select(sessionGroup => new Grouping<string, SessionTime>(sessionGroup.Key.ToString(), sessionGroup))
                    .ToList();

            return list;
        }

        public static IEnumerable<SessionTime> Search(this IEnumerable<SessionTime> sessions, string searchText)
        {
            // Blank or whitespace-only text returns the input unchanged.
            if (string.IsNullOrWhiteSpace(searchText))
                return sessions;

            // Terms are split on spaces, and a session matches if any term occurs in its Haystack,
            // ignoring case, e.g. "swift cloud" keeps sessions that mention either word; the
            // result is evaluated lazily.
            var searchSplit = searchText.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            return
                sessions
                    .Where(session => searchSplit.Any(search => session.Haystack.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0));
        }
    }
}
