// Stand-in for Grial UI Kit's Android side. GrialKit.Init checks the licence named by the embedded
// resource the app passes; no licence is present here, so it refuses (throws), as it would on a
// phone without one: the licence check stays in force.
using System;
using Android.App;
using Android.Content.Res;

namespace UXDivers.Artina.Shared
{
	public static class GrialKit
	{
		public static void Init (Activity activity, string licenseResourceName)
		{
			throw new InvalidOperationException ($"Grial UI Kit: no licence found in the embedded resource \"{licenseResourceName}\".");
		}

		public static void NotifyConfigurationChanged (Configuration newConfig) { }
	}

	public static class FormsHelper
	{
		/// <summary>Makes sure the assembly holding type is loaded (typeof has done so already).</summary>
		public static void ForceLoadingAssemblyContainingType (Type type) { }
	}
}

namespace UXDivers.Artina.Shared.Droid.Views
{
	internal static class NamespaceMarker { }
}
