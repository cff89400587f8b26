/*
 * Holds an action sheet's title, cancel and destructive labels, and any further button labels.
 */
namespace ZALVINIA
{
    public class NativeActionSheet
    {
        readonly string[] _buttons;

        public NativeActionSheet(string title, string cancel, string destruction, params string[] buttons)
        {
            // The array is stored by reference, so later changes to a caller's array show through
            // Buttons.
            _buttons = buttons;
            Title = title;
            Cancel = cancel;
            Destruction = destruction;
        }

        string title;

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        /// <summary>
        /// Only Title stays settable after construction.
        /// </summary>
        public string Cancel { get; }
        public string Destruction { get; }
        public string[] Buttons
        {
            get
            {
                return _buttons;
            }
        }
    }
}
