// SDK classes that 004 names (in aliases only) and 005 did not hold; in the generator's style, with no
// members, as none is called.
using System;
using Android.Runtime;

namespace Com.Sysanex.Meridian.Editor
{
	[Register ("com/sysanex/meridian/editor/Map", DoNotGenerateAcw = true)]
	public partial class Map : global::Java.Lang.Object
	{
		protected Map (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Sysanex.Meridian.Location
{
	[Register ("com/sysanex/meridian/location/Point", DoNotGenerateAcw = true)]
	public partial class Point : global::Java.Lang.Object
	{
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
