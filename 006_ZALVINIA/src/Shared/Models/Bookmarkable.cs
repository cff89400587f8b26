/*
 * Base for items a user can bookmark. Each subclass supplies a fixed byte BookmarkType. The object
 * also carries an attached Bookmark and an IsBookmarked flag that raises change notification
 * through SetProperty, and neither is written to JSON.
 */
using Newtonsoft.Json;

namespace Shared.Models
{
    public abstract class Bookmarkable : BaseDataObject
    {
        /// <summary>
        /// MUST SET IN INHERITING CLASS
        /// </summary>
        /// <value>The bookmark type.</value>
        public abstract byte BookmarkType { get; }

        [JsonIgnore]
        bool _isBookmarked;

        public Bookmark Bookmark
        {
            get;
            set;
        }

        /// <summary>
        /// Newtonsoft.Json finds this method by its ShouldSerialize naming convention, and
        /// returning false keeps Bookmark out of serialized output.
        /// </summary>
        public bool ShouldSerializeBookmark()
        {
            return false;
        }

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
    }
}
