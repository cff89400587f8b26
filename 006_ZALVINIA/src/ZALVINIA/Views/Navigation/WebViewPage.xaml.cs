/*
 * Shows a web address in a web view, with a spinning indicator visible from the start of each
 * navigation until it finishes. When the page was opened in feedback mode, leaving it reloads the
 * survey list from the survey store into App.SurveyList.
 */
using System;
using FormsToolkit;
using ZALVINIA.DataStores;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZALVINIA.Views.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebViewPage : ContentPage
    {
        private bool isFeedback;

        private string link;

        public WebViewPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so myWebView exists before its Source
        /// is set.
        /// </summary>
        public WebViewPage(string Link, bool nf) : this()
        {
            isFeedback = nf;
            myWebView.Source = Link;
        }

        public WebViewPage(string link) : this()
        {
            this.link = link;
            // A null or empty link leaves the web view without a source.
            if (!string.IsNullOrEmpty(link))
            {
                myWebView.Source = link;
            }
        }

        private void webOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            activityIndicator.IsRunning = true;
            activityIndicator.IsVisible = true;
        }

        private void webOnEndNavigating(object sender, WebNavigatedEventArgs e)
        {
            activityIndicator.IsRunning = false;
            activityIndicator.IsVisible = false;
        }

        /// <summary>
        /// The reload runs only in feedback mode, which only the two-argument constructor can turn
        /// on.
        /// </summary>
        protected override async void OnDisappearing()
        {
            if (isFeedback)
            {
                var sm = StoreManager.Instance;
                App.SurveyList = await sm.SurveyStore.GetItemsListAsync(true);
            }
        }
    }
}
