using Xamarin.Forms;

// The app head's services for DependencyService.Get (006's StoreManager fetches the
// INotificationService at log-out).
[assembly: Dependency(typeof(ZALVINIA.Droid.DroidNotificationService))]
[assembly: Dependency(typeof(ZALVINIA.Droid.SaveAndLoad))]

// The app's switch, drawn in the app's colours.
[assembly: ExportRenderer(typeof(ZALVINIA.CustomRenderers.CustomSwitch), typeof(ZALVINIA.Droid.CustomSwitchRendererDroid))]
