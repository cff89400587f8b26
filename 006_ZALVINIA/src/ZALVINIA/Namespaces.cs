// Namespaces that files of the app import but that hold no types in the code as it stands;
// declared here so the imports resolve.
namespace ZALVINIA.Constants { internal static class NamespaceMarker { } }
namespace ZALVINIA.Helpers.Services { internal static class NamespaceMarker { } }
namespace ZALVINIA.Interfaces { internal static class NamespaceMarker { } }
namespace ZALVINIA.Services { internal static class NamespaceMarker { } }
namespace ZALVINIA.Services.Encryptors { internal static class NamespaceMarker { } }
namespace ZALVINIA.Sessions { internal static class NamespaceMarker { } }
namespace ZALVINIA.ViewModels.Extensions { internal static class NamespaceMarker { } }
namespace ZALVINIA.ViewModels.Navigation { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.Cells { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.EntryPages { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.Events { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.Homes { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.Login { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.Notifications { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.Popups { internal static class NamespaceMarker { } }
namespace ZALVINIA.Views.SessionsScheduler { internal static class NamespaceMarker { } }
