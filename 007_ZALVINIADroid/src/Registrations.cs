using Xamarin.Forms;

// The Android services the shared code fetches with DependencyService.Get.
[assembly: Dependency(typeof(ZALVINIA.Droid.DroidNotificationService))]
[assembly: Dependency(typeof(ZALVINIA.Droid.SaveAndLoad))]
