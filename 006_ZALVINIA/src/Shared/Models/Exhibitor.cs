/*
 * An exhibitor with a name, a site URL and a logo URL; it reports bookmark type 0, which is kept
 * out of JSON.
 */
using Newtonsoft.Json;

namespace Shared.Models
{
    public class Exhibitor : Bookmarkable
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string LogoUrl { get; set; }

        [JsonIgnore]
        public override byte BookmarkType
        {
            get
            {
                return 0;	//Exhibitor Type
            }
        }
    }
}
