using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    /// <summary>
    /// Popup around a dialog view; the view's buttons complete PageClosedTask with the answer.
    /// </summary>
    public class InputAlertDialogBase<T> : PopupPage
    {
        public InputAlertDialogBase(View contentBody) : this(contentBody, 150)
        {
        }

        /// <summary>
        /// backgroundAlpha (0 to 255) dims the page behind the dialog.
        /// </summary>
        public InputAlertDialogBase(View contentBody, int backgroundAlpha)
        {
            Content = contentBody;
            BackgroundColor = Color.FromRgba(0, 0, 0, backgroundAlpha);
            PageClosedTaskCompletionSource = new TaskCompletionSource<T>();
            PageClosedTask = PageClosedTaskCompletionSource.Task;
        }

        public TaskCompletionSource<T> PageClosedTaskCompletionSource { get; set; }

        public Task<T> PageClosedTask { get; }
    }
}
