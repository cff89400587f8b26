/*
 * Returns the built Java character sequence as a managed string, or null.
 */
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Internal.Util
{
    public partial class SpannableUtils : Java.Lang.Object
    {
        public string Build() => BuildFormatted()?.ToString();
    }
}
