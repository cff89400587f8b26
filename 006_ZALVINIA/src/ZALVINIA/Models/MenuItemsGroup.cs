/*
 * Holds menu items in a list that carries a name, set once at construction.
 */
using System.Collections.Generic;

namespace ZALVINIA.Models
{
    /// <summary>
    /// Items are added and enumerated on the group itself, since it is a list.
    /// </summary>
    public class MenuItemsGroup : List<MenuItem>
    {
        readonly string _name;
        public MenuItemsGroup(string name)
        {
            _name = name;
        }
        public string Name { get { return _name; } }
    }
}
