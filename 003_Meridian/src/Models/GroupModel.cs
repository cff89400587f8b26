/*
 * Collection that raises change notifications and carries a long and a short label, so a list of
 * items can be shown as one named group.
 */
using System.Collections.ObjectModel;

namespace Meridian.Models
{
    public class GroupModel<T> : ObservableCollection<T>
    {
        public string LongName { get; set; }
        public string ShortName { get; set; }
    }
}
