/*
 * Plain holder for a section heading name shown as a header row in the multi-select list.
 */
namespace Meridian.Droid.Helpers
{
    public class ListSectionItem
    {
        public string Name;

        public ListSectionItem()
        {
        }
    }
}
