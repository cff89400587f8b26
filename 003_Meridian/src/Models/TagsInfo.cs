/*
 * Supplies a fixed set of three tag records, built on the first request and then returned from a
 * static cache, and looks one up by MAC.
 */
using System.Collections.Generic;

namespace Meridian.Models
{
    public class TagsInfo
    {

        private static List<TagInfo> _tagInfos;

        public static List<TagInfo> GetTagInfos()
        {
            if (_tagInfos == null)
            {
                // All three entries share the same home map and coordinates and start NotServiced;
                // only Name and MAC differ.
                _tagInfos = new List<TagInfo>() {
                new TagInfo {
                    Name = "AssetTag02",
                    MAC = "A0E6F837EC3F",
                    HomeMapRef = "5649391675244544",
                    X = "2007.1496784008182",
                    Y = "232.85812106372993",
                    Serviced = ServiceState.NotServiced
                },
                new TagInfo {
                    Name = "AssetTag01",
                    MAC = "A0E6F837ED51",
                    HomeMapRef = "5649391675244544",
                    X = "2007.1496784008182",
                    Y = "232.85812106372993",
                    Serviced = ServiceState.NotServiced
                },
               new TagInfo {
                    Name = "AssetTag03",
                    MAC = "A0E6F837ED49",
                    HomeMapRef = "5649391675244544",
                    X = "2007.1496784008182",
                    Y = "232.85812106372993",
                    Serviced = ServiceState.NotServiced
                }
           };
            }
            // Returns the same list instance on every call, so changes made by one caller are seen
            // by later callers.
            return _tagInfos; 
        }

        /// <summary>
        /// Searches the cached list in order and returns the first record whose MAC matches
        /// exactly, or null when none does; the comparison is case-sensitive.
        /// </summary>
        public static TagInfo GetTagInfo(string mac)
        {
            foreach (var tagInfo in GetTagInfos())
            {
                if (tagInfo.MAC == mac)
                    return tagInfo;
            }
            return null;
        }

    }
}
