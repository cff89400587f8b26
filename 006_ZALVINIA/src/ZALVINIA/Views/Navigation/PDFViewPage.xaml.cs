/*
 * Shows the PDF at the given address in a PDFWebView that fills a vertical stack under a 20-unit
 * top padding. The second constructor also sets the page title and can add a Cancel button below
 * the viewer that dismisses the page.
 */
using System;
using Xamarin.Forms;

namespace ZALVINIA.Views.Navigation
{
    public partial class PDFViewPage : ContentPage
    {
		private string menuPDF;
        public PDFViewPage(string menuPDF)
        {
            this.Padding = new Thickness(0, 20, 0, 0);

            var stack = new StackLayout();
            stack.Children.Add(new PDFWebView
            {
                Uri = menuPDF,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            });

            this.Content = stack;
            InitializeComponent();
        }

        public PDFViewPage(string menuPDF, string Title, bool showClose = false)
        {
            // A null or empty title falls back to "PDF", so the page never shows a blank heading.
            if (string.IsNullOrEmpty(Title))
                this.Title = "PDF";
            else
                this.Title = Title;
            
            this.Padding = new Thickness(0, 20, 0, 0);

            var stack = new StackLayout();
            stack.Children.Add(new PDFWebView
            {
                Uri = menuPDF,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            });

            if (showClose)
            {
                Button cancelBtn = new Button();
                cancelBtn.Clicked += (sender, args) =>
                {
                    // Pops the modal stack without animation, so this page is expected to have
                    // been pushed modally.
                    Navigation.PopModalAsync(false);
                };
                // Needs a style keyed "PrimaryActionButtonStyle" in the application resources; the
                // lookup throws if that key is absent.
                cancelBtn.Style = (Style)Application.Current.Resources["PrimaryActionButtonStyle"];
                // The PDF view above expands to take the spare height, leaving this button pinned
                // at the bottom.
                cancelBtn.VerticalOptions = LayoutOptions.End;
                cancelBtn.HorizontalOptions = LayoutOptions.FillAndExpand;
                cancelBtn.Text = "Cancel";
                cancelBtn.HeightRequest = 60;

                stack.Children.Add(cancelBtn);
            }

            this.Content = stack;
            InitializeComponent();
        }
    }
}
