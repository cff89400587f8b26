using Xamarin.Forms;

// The app head's services for DependencyService.Get (006's StoreManager fetches the
// INotificationService at log-out, App.SetCulture the ILocalize, the login pages the ICredentials, the
// out-of-date page the ICloseApplication, the session list the IToolbarItemBadgeService).
[assembly: Dependency(typeof(ZALVINIA.Droid.DroidNotificationService))]
[assembly: Dependency(typeof(ZALVINIA.Droid.SaveAndLoad))]
[assembly: Dependency(typeof(ZALVINIA.Droid.ToolbarItemBadgeService))]
[assembly: Dependency(typeof(ZALVINIA.Droid.Localize))]
[assembly: Dependency(typeof(ZALVINIA.Droid.CredentialsService))]
[assembly: Dependency(typeof(ZALVINIA.Droid.CloseApplication))]

// The app's switch, drawn in the app's colours.
[assembly: ExportRenderer(typeof(ZALVINIA.CustomRenderers.CustomSwitch), typeof(ZALVINIA.Droid.CustomSwitchRendererDroid))]
