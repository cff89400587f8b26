namespace Meridian.Droid
{
    /// <summary>
    /// Text styling helpers for markers; TagLocationMarker imports it statically and calls none
    /// of them yet.
    /// </summary>
    public static class TextStyleUtils
    {
    }
}
