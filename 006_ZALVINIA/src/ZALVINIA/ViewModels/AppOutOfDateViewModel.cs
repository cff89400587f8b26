/*
 * Backs a screen asking the user to update the app: one command closes the app through a platform
 * service, the other fetches store links from the backend and opens one in the browser. UpdateApp
 * initializes the StoreManager singleton before calling its mobile service, then chooses the iOS
 * or Android link by the running platform. Any exception thrown along the way is logged to the
 * console and ends in a generic store alert.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using FormsToolkit;
using Plugin.Share;
using DataStores;
using Shared.Models;
using System.Net.Http;
using Xamarin.Auth;
using Plugin.Share.Abstractions;
using Xamarin.Essentials;
using AppInfo = Shared.Models.AppInfo;
using Acr.UserDialogs;
using static Xamarin.Essentials.Permissions;
using Xamarin.Forms.Shapes;
using Plugin.Permissions;

namespace ZALVINIA.ViewModels
{
	public class AppOutOfDateViewModel : BaseViewModel
    {
		public INavigation Navigation;
        
		public Xamarin.Forms.Command UpdateAppCommand { get; set; }
		public Xamarin.Forms.Command CloseAppCommand { get; set; }

		public AppOutOfDateViewModel()
		{
			UpdateAppCommand = new Xamarin.Forms.Command(async () => await UpdateApp());
			CloseAppCommand = new Xamarin.Forms.Command(async () => await CloseApp());
		}

		async Task CloseApp()
		{
			ZALVINIA.Helpers.ICloseApplication closer = DependencyService.Get<ZALVINIA.Helpers.ICloseApplication>();
			// Does nothing if no platform implementation of ICloseApplication is registered with
			// the DependencyService.
			closer?.closeApplication();
		}

		async Task UpdateApp()
		{
			try
			{
				var sm = StoreManager.Instance;
				await sm.InitializeAsync();
				// Calls the backend "AppInfo" API with GET and no body; a null result skips the
				// browser step entirely.
				var appInfo = await sm.MobileService.InvokeApiAsync<AppInfo>("AppInfo", HttpMethod.Get, null);

				if(appInfo != null)
				{
					var url = string.Empty;

					// Every platform other than iOS, Android included, takes the Android link.
					if (DeviceInfo.Platform == DevicePlatform.iOS)
					{
						if(!string.IsNullOrEmpty(appInfo.IOSDownloadURL))
						{
							url = appInfo.IOSDownloadURL;
						}
						else
						{
							UserDialogs.Instance.Alert("The App Store cant be reached at this time. Please try to update manually.");
						}

					}
					else
					{
						if (!string.IsNullOrEmpty(appInfo.AndroidDownloadURL))
						{
							url = appInfo.AndroidDownloadURL;
						}
						else
						{
							UserDialogs.Instance.Alert("The Play Store cant be reached at this time. Please try to update manually.");
						}
					}

					await CrossShare.Current.OpenBrowser(url, new BrowserOptions
					{
						UseSafariWebViewController = false
					});
				}
			}
			catch(Exception e)
			{
				Console.WriteLine("UpdateAppFailed" + e?.ToString());
				UserDialogs.Instance.Alert("The Store cant be reached at this time. Please try to update manually.");
			}
		}
	}
}
