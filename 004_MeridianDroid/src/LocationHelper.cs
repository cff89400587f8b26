/*
 * Declares LocationHelper, a class with no fields or methods whose constructor does nothing.
 */
using Com.Sysanex.Meridian.Auth;
using Com.Sysanex.Meridian.Editor;
using Com.Sysanex.Meridian.Location;
using Java.Lang;


namespace Meridian.Droid
    {
        public class LocationHelper
        {
        
            public LocationHelper()
            {
             
            }

        }
    }
