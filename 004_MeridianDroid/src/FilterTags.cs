/*
 * Pairs a list of service states with a list of tag label strings.
 */
using System.Collections.Generic;
using Meridian.Models;

namespace Meridian.Droid
{
    public class FilterTags
    {
        public List<ServiceState> ServiceStateList;
        public List<string> TagLabelList;
    }
}
