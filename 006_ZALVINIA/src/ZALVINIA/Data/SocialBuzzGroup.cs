/*
 * Groups SocialBuzzModel items in a list labelled by a name fixed at construction.
 */
using System.Collections.Generic;

namespace ZALVINIA.Data
{
    public class SocialBuzzGroup : List<SocialBuzzModel>
    {
        readonly string _name;

        public SocialBuzzGroup(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Read-only; returns whatever was passed to the constructor, including null.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
    }
}
