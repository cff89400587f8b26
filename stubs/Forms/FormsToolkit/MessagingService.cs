// Stand-in for FormsToolkit, which NuGet does not serve here: MessagingService passes messages
// through Xamarin.Forms' MessagingCenter, with the service as sender and subscriber.
using System;
using Xamarin.Forms;

namespace FormsToolkit
{
    public class MessagingService
    {
        public static MessagingService Current { get; } = new MessagingService();

        public void Subscribe<TArgs>(string message, Action<MessagingService, TArgs> callback) =>
            MessagingCenter.Subscribe(this, message, callback);

        public void Unsubscribe<TArgs>(string message) => MessagingCenter.Unsubscribe<MessagingService, TArgs>(this, message);

        public void SendMessage<TArgs>(string message, TArgs args) => MessagingCenter.Send(this, message, args);
    }

    /// <summary>An alert for a subscriber to show: Title, Message, the Cancel button's text, and
    /// OnCompleted to run once it is dismissed.</summary>
    public class MessagingServiceAlert
    {
        public const string AlertSignalName = "MessagingServiceAlert";
        public string Title { get; set; }
        public string Message { get; set; }
        public string Cancel { get; set; }
        public Action OnCompleted { get; set; }
    }
}

namespace FormsToolkit.Controls
{
    // The app imports this namespace; it uses none of the toolkit's controls.
    internal static class Imported { }
}
