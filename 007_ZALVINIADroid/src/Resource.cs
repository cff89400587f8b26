/*
 * Holds the resource ids as compile-time constants. Because they are const, callers copy the
 * values in when they compile, so any caller built against an old value must be rebuilt if a value
 * changes.
 */
namespace ZALVINIA.Droid
{
    /// <summary>
    /// The ids of the app's resources under Resources/, as an Android build generates them
    /// (0x7f, then the type, then the entry); written by hand here, since no Android build runs.
    /// </summary>
    public partial class Resource
    {
        /// <summary>
        /// The nested classes follow the order of the type part, Color first and Xml last, and the
        /// entries within each class count up from zero.
        /// </summary>
        public static class Color
        {
            public const int colorEMSPrimary = 0x7f010000;
            public const int colorEMSPrimaryDark = 0x7f010001;
            public const int colorEMSAccent = 0x7f010002;
        }

        public static class Drawable
        {
            public const int ic_event_black_24dp = 0x7f020000;
            public const int iclauncher = 0x7f020001;
            public const int notify_icon = 0x7f020002;
        }

        public static class Id
        {
            public const int sliding_tabs = 0x7f030000;
            /// <summary>
            /// ToolbarItemBadgeService looks up this id on the current activity to find the toolbar
            /// whose menu icons it colours.
            /// </summary>
            public const int toolbar = 0x7f030001;
        }

        public static class Layout
        {
            public const int Tabbar = 0x7f040000;
            public const int Toolbar = 0x7f040001;
        }

        public static class String
        {
            /// <summary>
            /// The entries are numbered in alphabetical order, upper-case names first.
            /// </summary>
            public const int Global_MessageDownloading = 0x7f050000;
            public const int Global_MessageNoPDFReader = 0x7f050001;
            public const int Global_No = 0x7f050002;
            public const int Global_TitleNoPDFReader = 0x7f050003;
            public const int Global_TitleWaiting = 0x7f050004;
            public const int Global_Yes = 0x7f050005;
            public const int access_token_expires_at = 0x7f050006;
            public const int app_name = 0x7f050007;
            public const int gcm_defaultSenderId = 0x7f050008;
            public const int google_app_id = 0x7f050009;
            public const int unknown = 0x7f05000a;
        }

        public static class Style
        {
            public const int MainTheme = 0x7f060000;
            public const int Theme_Splash = 0x7f060001;
        }

        public static class Xml
        {
            public const int file_paths = 0x7f070000;
        }
    }
}
