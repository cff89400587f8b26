// Stand-in for Acr.UserDialogs, which NuGet does not serve here. Alerts, confirms and toasts are
// shown with Xamarin.Forms' own Page.DisplayAlert on the current page (the top modal page, else
// Application.Current.MainPage), so the answer comes from the user; with no page there is nothing to
// show (an alert completes, a confirm answers no). Loading and progress dialogs, which ask nothing,
// are written to the debug log.
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public class ConfirmConfig
    {
        public string Message { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
    }

    public interface IProgressDialog
    {
        int PercentComplete { get; set; }
        void Show();
        void Hide();
    }

    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        /// <summary>Called by the Android head with its activity; nothing to set up here.</summary>
        public static void Init(object activity) { }

        static Page CurrentPage
        {
            get
            {
                var main = Application.Current?.MainPage;
                return main?.Navigation.ModalStack.LastOrDefault() ?? main;
            }
        }

        public Task AlertAsync(string message, string title = null, string okText = "OK") =>
            CurrentPage?.DisplayAlert(title, message, okText ?? "OK") ?? Task.CompletedTask;

        public void Alert(string message, string title = null, string okText = "OK") => AlertAsync(message, title, okText);

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = "OK", string cancelText = "Cancel") =>
            CurrentPage?.DisplayAlert(title, message, okText, cancelText) ?? Task.FromResult(false);

        public Task<bool> ConfirmAsync(ConfirmConfig config) => ConfirmAsync(config.Message, null, config.OkText, config.CancelText);

        /// <summary>Shows the message as an alert.</summary>
        public Task Toast(string message, TimeSpan? dismissTimer = null) => AlertAsync(message);

        public IProgressDialog Loading(string title) => new ProgressDialog(title);

        public IProgressDialog Progress(string title) => new ProgressDialog(title);

        class ProgressDialog : IProgressDialog
        {
            readonly string title;
            int percent;

            public ProgressDialog(string title)
            {
                this.title = title;
                Show();
            }

            public int PercentComplete
            {
                get => percent;
                set => Debug.WriteLine($"{title}: {percent = value}%");
            }

            public void Show() => Debug.WriteLine($"{title}...");
            public void Hide() => Debug.WriteLine($"{title}: done");
        }
    }
}
