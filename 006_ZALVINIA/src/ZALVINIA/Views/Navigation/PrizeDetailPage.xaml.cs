/*
 * Displays a single PrizeContent by binding the XAML-built page to it.
 */
using System;
using ZALVINIA.Models;
using Xamarin.Forms;

namespace ZALVINIA.Views.Navigation
{
    public partial class PrizeDetailPage : ContentPage
    {
        public PrizeDetailPage(PrizeContent pc)
        {
            InitializeComponent();


            // Set after InitializeComponent so XAML bindings resolve against this item.
            BindingContext = pc;
        }

        public void OnItemTapped(object sender, EventArgs e) { }
    }
}
