using Android.Util;

namespace ZALVINIA.Droid
{
    /// <summary>
    /// The app head's log: lifecycle steps and caught errors, with the caller's level.
    /// </summary>
    public static class DroidLogging
    {
        const string TAG = "ZALVINIA";

        public static void WriteStatic(int level, string message)
        {
            Log.Debug(TAG, $"[{level}] {message}");
        }
    }
}
