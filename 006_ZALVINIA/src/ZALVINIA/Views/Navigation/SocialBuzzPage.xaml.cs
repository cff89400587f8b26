/*
 * Shows a grouped list of social items and opens an item's link when it is tapped. The constructor
 * creates the view model, asks it to load data, binds the page to it, and installs templates for
 * rows and group headers. Each tap checks for internet access, then opens the selected item's link
 * in a browser, or alerts the user when the link is blank or fails to open.
 */
using System;
using ZALVINIA.CustomRenderers;
using ZALVINIA.Data;
using ZALVINIA.Helpers;
using ZALVINIA.Resx;
using ZALVINIA.Views.Homes;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ZALVINIA.Views.Navigation
{
    public class SessionsLoaded
    {
        public SessionsLoaded()
        {

        }
    }

    public partial class SocialBuzzPage : ContentPage
    {
        GroupedSocialViewModel socialBuzzVM;
        public SocialBuzzPage()
        {
            InitializeComponent();

            socialBuzzVM = new GroupedSocialViewModel();
            socialBuzzVM.LoadData();
            
            BindingContext = socialBuzzVM;

            Title = AppResources.SocialBuzz;

            LoadingLabel.Text = AppResources.Loading;

            // Each row is an ExtendedViewCell around a card view; the resource
            // "SelectCardBackgroundColor" must exist and be a Color, or building a row throws.
            DataTemplate template = new DataTemplate(() => {
                ExtendedViewCell viewCell = new ExtendedViewCell()
                {
                    View = new CardsListItemTemplateSocial(),
                    SelectedBackgroundColor = (Color)Application.Current.Resources["SelectCardBackgroundColor"]
                };
                return viewCell;
            });

            SocialBuzzListView.ItemTemplate = template;


            SocialBuzzListView.GroupHeaderTemplate = new DataTemplate(typeof(HeaderCellSocial));
        }
        protected override void OnAppearing()
        {
        }


        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Constrained or local-only access counts as offline, so no link is opened.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    MessagingHelper.SendOfflineMessage();
                }

                else
                {
                    var selectedItem = ((ListView)sender).SelectedItem;

                    // A non-SocialBuzzModel item makes this cast throw, and the outer catch only
                    // logs the message.
                    var socialBuzzItem = (SocialBuzzModel)selectedItem;
                    if (!string.IsNullOrEmpty(socialBuzzItem.Link))
                    {
                        // Link failures are shown to the user here, so only other errors reach the
                        // console.
                        try
                        {
                            await WebBrowserHelper.OpenWebPageAsync(socialBuzzItem.Link);
                        }
                        catch (Exception ex)
                        {
                            await DisplayAlert("Error", "Error Opening Link: \n" + socialBuzzItem.Link + "\n" + ex.Message, AppResources.Ok);
                        }
                    }
                    else
                    {
                        await DisplayAlert("Invalid", "Invalid Link: Link is Blank", "Ok");
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                ((ListView)sender).SelectedItem = null;
            }

           
        }
    }
}
